/*
 * A help page with its text in one docked label; OnResize fits it between the main form's tool
 * strip and navigator.
 */
using System.Windows.Forms;

namespace WinInternetCache.UI
{
    /// <summary>
    /// Help step page: what each of the four steps does.
    /// </summary>
    public class HelpUI : UserControl
    {
        private YouMoveForm form;
        private System.Windows.Forms.Label labelHelp;

        public HelpUI(YouMoveForm form)
        {
            this.form = form;
            InitializeComponent();
        }

        internal void OnResize()
        {
            this.Top = form.toolStrip1.Height;
            this.Left = 0;
            // Leaves a one-pixel gap above the navigator: Top 25 and NavigatorPosY 500 give height
            // 474.
            this.Height = form.NavigatorPosY - 1 - this.Top;
            this.Width = form.statusStrip1.Width;
        }

        private void InitializeComponent()
        {
            this.labelHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelHelp
            // 
            this.labelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp.Location = new System.Drawing.Point(0, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Padding = new System.Windows.Forms.Padding(40);
            this.labelHelp.Size = new System.Drawing.Size(800, 600);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "WinInternetCache keeps the videos that you watch on the web, ready for your phone or player.\r\n\r\n" +
                "1. Help: this page.\r\n\r\n" +
                "2. Browser: open a video site and play the video to its end, so that it stays in the browser's cache.\r\n\r\n" +
                "3. Choice: the Flash videos found in the cache show as tiles. Click one to play it, or clear the cache.\r\n\r\n" +
                "4. Convert: choose your device (Nokia 6600, Nokia N80, iPod, Axim X50v or PSP), press Convert and name the file. " +
                "The trial version converts the first 20 seconds.\r\n\r\n" +
                "Press Forward to go on.";
            // 
            // HelpUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.labelHelp);
            this.Name = "HelpUI";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
