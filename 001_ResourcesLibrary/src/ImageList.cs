/*
 * A Windows Forms control that loads two image lists from its embedded resources, eighteen keyed
 * images in imageListBrowser and ten in imageListBar, and exposes them as public fields. Both
 * lists belong to the components container, so disposing the control frees them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;


namespace ResourcesLibrary
{
    public class ImageList : UserControl
    {
        public ImageList()
        {
            // Both image-list fields stay null until this call returns.
            InitializeComponent();
        }

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageList));
            this.imageListBrowser = new System.Windows.Forms.ImageList(this.components);
            this.imageListBar = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageListBrowser
            // 
            this.imageListBrowser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBrowser.ImageStream")));
            this.imageListBrowser.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBrowser.Images.SetKeyName(0, "aero_light_f01.png");
            this.imageListBrowser.Images.SetKeyName(1, "aero_light_f02.png");
            this.imageListBrowser.Images.SetKeyName(2, "aero_light_f03.png");
            this.imageListBrowser.Images.SetKeyName(3, "aero_light_f04.png");
            this.imageListBrowser.Images.SetKeyName(4, "aero_light_f05.png");
            this.imageListBrowser.Images.SetKeyName(5, "aero_light_f06.png");
            this.imageListBrowser.Images.SetKeyName(6, "aero_light_f07.png");
            this.imageListBrowser.Images.SetKeyName(7, "aero_light_f08.png");
            this.imageListBrowser.Images.SetKeyName(8, "aero_light_f09.png");
            this.imageListBrowser.Images.SetKeyName(9, "aero_light_f10.png");
            this.imageListBrowser.Images.SetKeyName(10, "aero_light_f11.png");
            this.imageListBrowser.Images.SetKeyName(11, "aero_light_f12.png");
            this.imageListBrowser.Images.SetKeyName(12, "aero_light_f13.png");
            this.imageListBrowser.Images.SetKeyName(13, "aero_light_f14.png");
            this.imageListBrowser.Images.SetKeyName(14, "aero_light_f15.png");
            this.imageListBrowser.Images.SetKeyName(15, "aero_light_f16.png");
            this.imageListBrowser.Images.SetKeyName(16, "aero_light_f17.png");
            this.imageListBrowser.Images.SetKeyName(17, "aero_light_f18.png");
            // 
            // imageListBar
            // 
            this.imageListBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBar.ImageStream")));
            this.imageListBar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBar.Images.SetKeyName(0, "Bar_f01.png");
            this.imageListBar.Images.SetKeyName(1, "Bar_f02.png");
            this.imageListBar.Images.SetKeyName(2, "Bar_f03.png");
            this.imageListBar.Images.SetKeyName(3, "Bar_f04.png");
            this.imageListBar.Images.SetKeyName(4, "Bar_f05.png");
            this.imageListBar.Images.SetKeyName(5, "Bar_f06.png");
            this.imageListBar.Images.SetKeyName(6, "Bar_f07.png");
            this.imageListBar.Images.SetKeyName(7, "Bar_f08.png");
            this.imageListBar.Images.SetKeyName(8, "Bar_f09.png");
            this.imageListBar.Images.SetKeyName(9, "Bar_f10.png");
            // 
            // ImageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImageList";
            this.ResumeLayout(false);


        }
        #endregion

        /// <summary>
        /// Images can be read by index 0 to 17 or by their key names.
        /// </summary>
        public System.Windows.Forms.ImageList imageListBrowser;
        /// <summary>
        /// Valid indices are 0 to 9.
        /// </summary>
        public System.Windows.Forms.ImageList imageListBar;
    }
}
