/*
 * Builds the main window, creates the shared animation frames, the navigator and the four step
 * pages, each page given this form, and then lets the navigator set itself up once all of them
 * exist. Later resizes go to the navigator first and then only to the page of the current step,
 * chosen through navigatorUI.CurrentStep.
 */
using System;
using System.Windows.Forms;
using WinInternetCache.UI;

namespace WinInternetCache
{
    /// <summary>
    /// Main window: a tool strip on top, the navigator and a status strip at the bottom, and the
    /// page of the current step between them.
    /// </summary>
    public class YouMoveForm : Form
    {
        /// <summary>
        /// The animations' frames, shared by the pages.
        /// </summary>
        internal static ResourcesLibrary.ImageList imageList;

        internal NavigatorUI navigatorUI;
        internal HelpUI helpUI;
        internal BrowserUI browserUI;
        internal ChoiceVideoUI choiceVideoUI;
        internal ConvertVideoUI convertVideoUI;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose passes straight to
        /// the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        public YouMoveForm()
        {
            InitializeComponent();
            // This field is static, so each new form assigns it again and every page reads the
            // frames of the latest one.
            imageList = new ResourcesLibrary.ImageList();
            navigatorUI = new NavigatorUI(this);
            // Only the navigator is added to Controls here; the pages are built without being
            // placed.
            this.Controls.Add(navigatorUI);
            helpUI = new HelpUI(this);
            browserUI = new BrowserUI(this);
            choiceVideoUI = new ChoiceVideoUI(this);
            convertVideoUI = new ConvertVideoUI(this);
            // Only now do the status strip and all four pages exist.
            navigatorUI.Inizialize();
            // Subscribed here because InitializeComponent's autoscaling resizes the form before the
            // navigator and the pages exist.
            this.Resize += new EventHandler(YouMoveForm_Resize);
        }

        internal int NavigatorPosY
        {
            get
            {
                return navigatorUI.PosY;
            }
        }

        private void YouMoveForm_Resize(object sender, EventArgs e)
        {
            // The navigator first: the pages end above its new position.
            navigatorUI.OnResize();
            // A step outside these four cases resizes no page.
            switch (navigatorUI.CurrentStep)
            {
                case Step.Help:
                    helpUI.OnResize();
                    break;

                case Step.Browser:
                    browserUI.OnResize();
                    break;

                case Step.Choice:
                    choiceVideoUI.OnResize();
                    break;

                case Step.Convert:
                    convertVideoUI.OnResize();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The status strip has AutoSize off and a fixed 22 pixel height at y 669, so with a client
        /// height of 691 it ends at the bottom edge (669 + 22 = 691). Its label has Spring set and
        /// takes the width the 100 pixel progress bar leaves.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 669);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(683, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // YouMoveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 691);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "YouMoveForm";
            this.Text = "WinInternetCache";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
