/*
 * Plays a looping animation from the frames of an ImageList: a WinForms timer advances a shared
 * frame index and invalidates the control, and the Paint handler draws the image at that index.
 * The control is sized to one frame, and Start and Stop both rewind to the first frame.
 */
using System.Windows.Forms;
using WinInternetCache.UI;

namespace WinInternetCache
{
    internal class ImageAnimator : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Source of frames; the control's size is taken from its ImageSize in the constructor.
        /// </summary>
        ImageList imageList;
        int frame;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;

        internal ImageAnimator(ImageList imageList, int intervalTimer)
        {
            this.imageList = imageList;
            InitializeComponent();
            // Tick period in milliseconds, as passed by the caller.
            timer1.Interval = intervalTimer;
            this.Width = imageList.ImageSize.Width;
            this.Height = imageList.ImageSize.Height;
        }

        internal void Start()
        {
            frame = 0;
            timer1.Start();
        }

        internal void Stop()
        {
            frame = 0;
            timer1.Stop();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Wraps at the end, so with 8 frames the index runs 0 to 7 and then back to 0.
            frame++;
            if (frame >= imageList.Images.Count)
            {
                frame = 0;
            }
            // Only requests a repaint; the actual drawing happens in ImageAnimator_Paint.
            this.Invalidate();
        }

        private void ImageAnimator_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(imageList.Images[frame], 0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ImageAnimator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "ImageAnimator";
            this.Size = new System.Drawing.Size(70, 54);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ImageAnimator_Paint);
            this.ResumeLayout(false);
        }
    }
}
