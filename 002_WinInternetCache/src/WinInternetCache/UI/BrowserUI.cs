/*
 * A browser pane built as a user control: a toolbar with back, forward, refresh, stop, an address
 * box, a home button and fixed site shortcuts sits above an embedded browser that is created in
 * code. The constructor lays out the controls, creates and wires the browser, then opens the start
 * page if a connection is found, or shows built-in HTML if not. Browser events feed the owning
 * form's progress bar and status label, and drive a busy animation: Navigated starts it and
 * DocumentCompleted stops it, refreshes the address box and sets back and forward from the
 * history. Every shortcut and the home path go through GoPage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ResourcesLibrary;

namespace WinInternetCache.UI
{
    public class BrowserUI : UserControl
    {
        /// <summary>
        /// Start page. Status text and completed loads that begin with it get special handling, and
        /// GoHomePage adds a query string to it.
        /// </summary>
        private const String HOMEPAGE = "http://www.evvotec.example/ymstart.aspx";
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Panel panel1;
        private Button buttonUpdate;
        private Button buttonStop;
        private Button buttonForward;
        private TextBox textBoxUrl;
        private Button buttonBack;
        private Button btYouTube;
        private Button btGoogle;
        private Button btYahooVideo;
        private Panel panel2;
        private Button btMegaVideo;
        private Button btLiberoVideo;
        private Button btMyVideo;
        private Button btHome;
        /// <summary>
        /// Owning form. It supplies the tool strip, status strip, progress bar, status label and
        /// NavigatorPosY that this control reads and writes.
        /// </summary>
        private YouMoveForm form;
        /// <summary>
        /// Busy indicator, created in the constructor. It is shown on Navigated and hidden on
        /// DocumentCompleted.
        /// </summary>
        private ImageAnimator imageAnimator;
        /// <summary>
        /// Created by WebBrowserInitialize rather than InitializeComponent, so the designer layout
        /// never touches it.
        /// </summary>
        private WinInternetCache.WebBrowserEx.WebBrowserEx webBrowserEx;
        /// <summary>
        /// Builds panel1, which holds the navigation buttons and the address box, and nests panel2
        /// with the site shortcuts inside it. Back and Forward start disabled and are only enabled
        /// after a completed load reports history. Button images are assigned later, by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btMegaVideo = new System.Windows.Forms.Button();
            this.btLiberoVideo = new System.Windows.Forms.Button();
            this.btMyVideo = new System.Windows.Forms.Button();
            this.btYahooVideo = new System.Windows.Forms.Button();
            this.btYouTube = new System.Windows.Forms.Button();
            this.btGoogle = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonForward = new System.Windows.Forms.Button();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.btHome = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.buttonUpdate);
            this.panel1.Controls.Add(this.buttonStop);
            this.panel1.Controls.Add(this.buttonForward);
            this.panel1.Controls.Add(this.textBoxUrl);
            this.panel1.Controls.Add(this.buttonBack);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 66);
            this.panel1.TabIndex = 5;

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.CadetBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btHome);
            this.panel2.Controls.Add(this.btMegaVideo);
            this.panel2.Controls.Add(this.btLiberoVideo);
            this.panel2.Controls.Add(this.btMyVideo);
            this.panel2.Controls.Add(this.btYahooVideo);
            this.panel2.Controls.Add(this.btYouTube);
            this.panel2.Controls.Add(this.btGoogle);
            this.panel2.Location = new System.Drawing.Point(7, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(781, 31);
            this.panel2.TabIndex = 10;
            // 
            // btMegaVideo
            // 
            this.btMegaVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMegaVideo.Location = new System.Drawing.Point(326, 2);
            this.btMegaVideo.Name = "btMegaVideo";
            this.btMegaVideo.Size = new System.Drawing.Size(65, 24);
            this.btMegaVideo.TabIndex = 12;
            this.btMegaVideo.UseVisualStyleBackColor = true;
            this.btMegaVideo.Click += new System.EventHandler(this.btMegaVideo_Click);
            // 
            // btLiberoVideo
            // 
            this.btLiberoVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLiberoVideo.Location = new System.Drawing.Point(397, 2);
            this.btLiberoVideo.Name = "btLiberoVideo";
            this.btLiberoVideo.Size = new System.Drawing.Size(65, 24);
            this.btLiberoVideo.TabIndex = 11;
            this.btLiberoVideo.UseVisualStyleBackColor = true;
            this.btLiberoVideo.Click += new System.EventHandler(this.btLiberoVideo_Click);
            // 
            // btMyVideo
            // 
            this.btMyVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMyVideo.Location = new System.Drawing.Point(184, 2);
            this.btMyVideo.Name = "btMyVideo";
            this.btMyVideo.Size = new System.Drawing.Size(65, 24);
            this.btMyVideo.TabIndex = 10;
            this.btMyVideo.UseVisualStyleBackColor = true;
            this.btMyVideo.Click += new System.EventHandler(this.btMyVideo_Click);
            // 
            // btYahooVideo
            // 
            this.btYahooVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btYahooVideo.Location = new System.Drawing.Point(255, 2);
            this.btYahooVideo.Name = "btYahooVideo";
            this.btYahooVideo.Size = new System.Drawing.Size(65, 24);
            this.btYahooVideo.TabIndex = 9;
            this.btYahooVideo.UseVisualStyleBackColor = true;
            this.btYahooVideo.Click += new System.EventHandler(this.btYahooVideo_Click);
            // 
            // btYouTube
            // 
            this.btYouTube.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btYouTube.Location = new System.Drawing.Point(42, 2);
            this.btYouTube.Name = "btYouTube";
            this.btYouTube.Size = new System.Drawing.Size(65, 24);
            this.btYouTube.TabIndex = 7;
            this.btYouTube.UseVisualStyleBackColor = true;
            this.btYouTube.Click += new System.EventHandler(this.btYouTube_Click);
            // 
            // btGoogle
            // 
            this.btGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGoogle.Location = new System.Drawing.Point(113, 2);
            this.btGoogle.Name = "btGoogle";
            this.btGoogle.Size = new System.Drawing.Size(65, 24);
            this.btGoogle.TabIndex = 8;
            this.btGoogle.UseVisualStyleBackColor = true;
            this.btGoogle.Click += new System.EventHandler(this.btGoogle_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonUpdate.Location = new System.Drawing.Point(722, 4);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(30, 23);
            this.buttonUpdate.TabIndex = 6;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStop.BackColor = System.Drawing.SystemColors.Control;
            this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonStop.Location = new System.Drawing.Point(758, 4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(30, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonForward
            // 
            this.buttonForward.BackColor = System.Drawing.SystemColors.Control;
            this.buttonForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonForward.Enabled = false;
            this.buttonForward.Location = new System.Drawing.Point(36, 4);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(25, 23);
            this.buttonForward.TabIndex = 4;
            this.buttonForward.UseVisualStyleBackColor = false;
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUrl.Location = new System.Drawing.Point(89, 6);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(613, 20);
            this.textBoxUrl.TabIndex = 2;
            this.textBoxUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUrl_KeyDown);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.SystemColors.Control;
            this.buttonBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBack.Enabled = false;
            this.buttonBack.Location = new System.Drawing.Point(7, 4);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(25, 23);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // btHome
            // 
            this.btHome.BackColor = System.Drawing.SystemColors.Control;
            this.btHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btHome.Location = new System.Drawing.Point(6, 2);
            this.btHome.Name = "btHome";
            this.btHome.Size = new System.Drawing.Size(30, 24);
            this.btHome.TabIndex = 13;
            this.btHome.UseVisualStyleBackColor = false;
            this.btHome.Click += new System.EventHandler(this.btHome_Click);
            // 
            // BrowserUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "BrowserUI";
            this.Size = new System.Drawing.Size(800, 600);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The order matters. InitializeComponent must run before WebBrowserInitialize, which reads
        /// panel1.Height and this control's size, and images can only be set once the buttons
        /// exist. The animator sits to the right of Forward: Left = 36 + 25 + 4 = 65, Top = 4 + 2 =
        /// 6.
        /// </summary>
        public BrowserUI(YouMoveForm form)
        {
            this.form = form;
            InitializeComponent();
            WebBrowserInitialize();
            buttonBack.BackgroundImage = ResourcesLibrary.BrowserUI.buttonBackBackground;
            buttonBack.Image = ResourcesLibrary.BrowserUI.buttonBackImage;
            buttonForward.BackgroundImage = ResourcesLibrary.BrowserUI.buttonForwardBackground;
            buttonForward.Image = ResourcesLibrary.BrowserUI.buttonForwardImage;
            buttonUpdate.BackgroundImage = ResourcesLibrary.BrowserUI.buttonUpdateBackground;
            buttonUpdate.Image = ResourcesLibrary.BrowserUI.buttonUpdateImage;
            buttonStop.BackgroundImage = ResourcesLibrary.BrowserUI.buttonStopBackground;
            buttonStop.Image = ResourcesLibrary.BrowserUI.buttonStopImage;
            btHome.BackgroundImage = ResourcesLibrary.BrowserUI.home;
            btYouTube.BackgroundImage = ResourcesLibrary.BrowserUI.btYouTube;
            btGoogle.BackgroundImage = ResourcesLibrary.BrowserUI.btGoogle;
            btMyVideo.BackgroundImage = ResourcesLibrary.BrowserUI.btMyVideo;
            btYahooVideo.BackgroundImage = ResourcesLibrary.BrowserUI.btYahooVideo;
            btMegaVideo.BackgroundImage = ResourcesLibrary.BrowserUI.btMegaVideo;
            btLiberoVideo.BackgroundImage = ResourcesLibrary.BrowserUI.btLiberoVideo;
            imageAnimator = new ImageAnimator(YouMoveForm.imageList.imageListBrowser, 100);
            imageAnimator.Top = buttonForward.Top + 2;
            imageAnimator.Left = buttonForward.Left + buttonForward.Width + 4;
            panel1.Controls.Add(imageAnimator);
            webBrowserEx.StatusTextChanged += new EventHandler(webBrowser1_StatusTextChanged);
            // Stops script error dialogs from popping up over pages loaded in the browser.
            webBrowserEx.ScriptErrorsSuppressed = true;
            // Offline, nothing is navigated. The browser shows embedded HTML instead.
            if (InternetCheck.IsConnected())
            {
                GoHomePage();
            }
            else
            {
                webBrowserEx.DocumentText = Resource.HtmlNoConnection;
            }
        }
        /// <summary>
        /// Fits the control between the form's tool strip and NavigatorPosY, leaving a one-pixel
        /// gap. For example, a strip height of 25 and a NavigatorPosY of 500 give Top 25 and Height
        /// 474. The width follows the status strip.
        /// </summary>
        internal void OnResize()
        {
            this.Top = form.toolStrip1.Height;
            this.Left = 0;
            this.Height = form.NavigatorPosY - 1 - this.Top;
            this.Width = form.statusStrip1.Width;
        }
        /// <summary>
        /// The browser goes directly below panel1 and is anchored on all four sides, so it resizes
        /// with the control. With the designer size of 800x600 and a 66-pixel toolbar, it starts at
        /// 800x534.
        /// </summary>
        private void WebBrowserInitialize()
        {
            this.webBrowserEx = new WinInternetCache.WebBrowserEx.WebBrowserEx();
            this.webBrowserEx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserEx.Location = new System.Drawing.Point(0, panel1.Height);
            this.webBrowserEx.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserEx.Name = "wb";
            this.webBrowserEx.Size = new System.Drawing.Size(this.Width, this.Height - panel1.Height);
            this.webBrowserEx.TabIndex = 0;
            this.webBrowserEx.ProgressChanged += new WebBrowserProgressChangedEventHandler(webBrowser1_ProgressChanged);
            this.webBrowserEx.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            this.webBrowserEx.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
            this.Controls.Add(this.webBrowserEx);
        }
        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // Maximum is set before Value so that Value is checked against the new range. The
            // browser reports -1 once a load has ended, and may pass MaximumProgress.
            form.toolStripProgressBar1.Maximum = (Int32)e.MaximumProgress;
            form.toolStripProgressBar1.Value = (Int32)Math.Max(0, Math.Min(e.CurrentProgress, e.MaximumProgress));
        }
        /// <summary>
        /// Links under the start page are shown as their decoded goto target; any other status text
        /// is shown unchanged.
        /// </summary>
        private void webBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            String url = webBrowserEx.StatusText;
            if (url.StartsWith(HOMEPAGE, true, null))
            {
                String realUrl = ReplaceUrl(url);
                form.toolStripStatusLabel1.Text = realUrl;
            }
            else
            {
                form.toolStripStatusLabel1.Text = url;
            }
        }
        /// <summary>
        /// Takes the part after the first '?', splits it on both '&amp;' and '=', and treats even
        /// indexes as keys, compared without regard to case. For example, "a=1&amp;goto=b%20c"
        /// gives [a, 1, goto, b%20c], and the result is "b c". It returns an empty string when
        /// there is no "goto=" after position 0 or no '?', which blanks the status label.
        /// </summary>
        private static String ReplaceUrl(String statusUrl)
        {
            String destinationUrl = "";
            int pos = statusUrl.ToLower().IndexOf("goto=");
            if (pos > 0)
            {
                int idx = statusUrl.IndexOf("?");
                if (idx > 0)
                {
                    string queryString = statusUrl.Substring(idx + 1);
                    string[] pair = queryString.Split(new char[] { '&', '=' });
                    for (int i = 0; i < pair.Length; i += 2)
                    {
                        if (string.Compare(pair[i], "goto", true) == 0)
                        {
                            destinationUrl = System.Web.HttpUtility.UrlDecode(pair[i + 1]);
                            break;
                        }
                    }
                }
            }
            return destinationUrl;
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This test is case-sensitive and the next one ignores case. A start-page load whose
            // text lacks "evvotec" is treated as failed and falls back to YouTube.
            if (webBrowserEx.Url.AbsoluteUri.StartsWith(HOMEPAGE, false, null)
                && webBrowserEx.DocumentText.IndexOf("evvotec") == -1)
            {
                GoPage("http://www.youtube.com/");
            }
            // For the start page, the address box shows the fixed site root instead of the URL
            // with its query. If the marker text is missing, or found only at index 0, the browser
            // goes to the fallback page.
            if (e.Url.AbsoluteUri.StartsWith(HOMEPAGE, true, null))
            {
                if (webBrowserEx.DocumentText.IndexOf("evvotec") > 0)
                {
                    textBoxUrl.Text = "http://www.evvotec.example/";
                }
                else
                {
                    GoPage("http://www.youtube.com/");
                }
            }
            else
            {
                textBoxUrl.Text = e.Url.AbsoluteUri;
            }
            // These steps run after every completed load, including one that has just requested
            // the fallback. The animator stays hidden until the next Navigated starts it again.
            imageAnimator.Stop();
            imageAnimator.Visible = false;
            buttonBack.Enabled = webBrowserEx.CanGoBack;
            buttonForward.Enabled = webBrowserEx.CanGoForward;
        }
        private void textBoxUrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Return navigates to the text exactly as typed; no scheme is added.
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxUrl.Text != "")
                {
                    webBrowserEx.Navigate(textBoxUrl.Text);
                }
                else
                {
                    // Empty input goes to the start page, as Home does.
                    GoHomePage();
                }
            }
        }
        private void buttonBack_Click(object sender, EventArgs e)
        {
            webBrowserEx.GoBack();
        }
        private void buttonForward_Click(object sender, EventArgs e)
        {
            webBrowserEx.GoForward();
        }
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            webBrowserEx.Refresh(WebBrowserRefreshOption.Completely);
        }
        private void buttonStop_Click(object sender, EventArgs e)
        {
            webBrowserEx.Stop();
        }
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Makes the animator visible and redraws it before starting, so it appears at once.
            imageAnimator.Visible = true;
            imageAnimator.Refresh();
            imageAnimator.Start();
        }
        private void GoHomePage()
        {
            // The start page is always opened with the same ID query. DocumentCompleted matches it
            // by prefix.
            GoPage(HOMEPAGE + "?ID=evvotec");
        }
        private void btYouTube_Click(object sender, EventArgs e)
        {
            GoPage("http://www.youtube.com/");
        }
        private void btGoogle_Click(object sender, EventArgs e)
        {
            GoPage("http://video.google.com/");
        }
        private void btMyVideo_Click(object sender, EventArgs e)
        {
            GoPage("http://www.myvideo.de/");
        }
        private void btYahooVideo_Click(object sender, EventArgs e)
        {
            GoPage("http://video.yahoo.com/");
        }
        private void btMegaVideo_Click(object sender, EventArgs e)
        {
            GoPage("http://www.megavideo.com/");
        }
        private void btLiberoVideo_Click(object sender, EventArgs e)
        {
            GoPage("http://video.libero.it/");
        }
        private void GoPage(String url)
        {
            // Stops any load in progress before starting the new one. The home page and every
            // shortcut button share this path.
            webBrowserEx.Stop();
            webBrowserEx.Navigate(url);
        }
        private void btHome_Click(object sender, EventArgs e)
        {
            GoHomePage();
        }
    }
}
