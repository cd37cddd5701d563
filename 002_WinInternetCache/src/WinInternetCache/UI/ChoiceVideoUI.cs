/*
 * Lists videos found in the Internet Explorer cache as thumbnail tiles and plays the chosen one in
 * an embedded player panel. A search or a cache clear starts two threads that share the isWorking
 * flag. The worker scans (or clears and rescans) the cache and then resets the flag. The watcher
 * marshals ShowWaitPanel onto the UI thread, polls the flag every 100 ms, and then marshals
 * ShowVideoList. Once the list is shown, a timer rotates the list view between four image lists
 * filled by FlvVideo, so the tiles change picture.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ResourcesLibrary;
using ImageList = System.Windows.Forms.ImageList;

using WinInternetCache.Video;
using System.Threading;
using System.Collections.Generic;

namespace WinInternetCache.UI
{
    public class ChoiceVideoUI : UserControl
    {
        /// <summary>
        /// Number of image lists the thumbnails rotate through; the constructor allocates this
        /// many, and timer1_Tick wraps at this count.
        /// </summary>
        internal const int TotImageList = 4;

        internal ImageList[] imageLists;
        PlayerSwf playerSwf;
        FlvVideo flvVideo;

        /// <summary>
        /// Set on the UI thread before the threads start and cleared by the worker thread;
        /// OnVideoSearching waits on it.
        /// </summary>
        bool isWorking;
        YouMoveForm form;
        DelegateShowWaitPanel delegateShowWaitPanel;
        DelegateShowVideoList delegateShowVideoList;
        ImageAnimator imageAnimator;

        internal ListViewItem itemSelected;
        int currentImageListID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panelPlayerSwf;
        private System.Windows.Forms.Button btClearCache;
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.Label labelWaitPlease;
        private System.Windows.Forms.Label labelSeachVideo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelDeleteCache;
        private System.Windows.Forms.Panel panelFilmsTop;
        private System.Windows.Forms.Panel panelFilmsBottom;

        public ChoiceVideoUI(YouMoveForm form)
        {
            this.form = form;
            InitializeComponent();
            imageLists = new ImageList[TotImageList];
            for (int i = 0; i < TotImageList; i++)
            {
                imageLists[i] = new ImageList();
                // Every list uses 100x75 thumbnails; FlvVideo receives the whole array to fill.
                imageLists[i].ImageSize = new Size(100, 75);
                imageLists[i].TransparentColor = Color.Empty;
                imageLists[i].ColorDepth = ColorDepth.Depth24Bit;
            }

            delegateShowWaitPanel = new DelegateShowWaitPanel(ShowWaitPanel);
            delegateShowVideoList = new DelegateShowVideoList(ShowVideoList);

            listView1.Columns.AddRange(new ColumnHeader[] {
            new System.Windows.Forms.ColumnHeader(),
            new System.Windows.Forms.ColumnHeader(),
            new System.Windows.Forms.ColumnHeader(),
            new System.Windows.Forms.ColumnHeader(),
            new System.Windows.Forms.ColumnHeader()});
            listView1.LargeImageList = imageLists[0];

            playerSwf = new PlayerSwf(panelPlayerSwf);
            flvVideo = new FlvVideo(listView1, imageLists, this);

            // Wait animation with 100 ms frames, centred horizontally in panelWait and placed 5 px
            // below the search label.
            imageAnimator = new ImageAnimator(YouMoveForm.imageList.imageListBar, 100);
            imageAnimator.Top = labelSeachVideo.Top + labelSeachVideo.Height + 5;
            imageAnimator.Left = (panelWait.Width - imageAnimator.Width) / 2;
            panelWait.Controls.Add(imageAnimator);

            panelFilmsTop.BackgroundImage = ChoiceVideo.Film1;
            panelFilmsBottom.BackgroundImage = ChoiceVideo.Film2;
            panelPlayerSwf.BackgroundImage = ChoiceVideo.FilmBack;
            btClearCache.Image = ChoiceVideo.IconBullet;

            // Deletes .bin files left in the temporary folder; the finalizer does the same.
            flvVideo.DeleteAllBinFiles(FlvVideo.TEMPPATH);
        }

        ~ChoiceVideoUI() //Destructor
        {
            flvVideo.DeleteAllBinFiles(FlvVideo.TEMPPATH);
        }

        internal void OnResize()
        {
            // Fits the control between the toolbar and the navigator, e.g. a toolbar height of 25
            // and NavigatorPosY 400 give Top 25 and Height 374.
            this.Top = form.toolStrip1.Height;
            this.Left = 0;
            this.Height = form.NavigatorPosY - 1 - this.Top;
            this.Width = form.statusStrip1.Width;
        }

        internal void SearchVideo()
        {
            listView1.SelectedItems.Clear();
            listView1.Visible = false;
            panelWait.Visible = true;
            labelSeachVideo.Visible = true;
            labelDeleteCache.Visible = false;
            StopVideo();

            // Must be true before the watcher starts, or its wait loop would end at once and show
            // the list before the scan finishes.
            isWorking = true;
            Thread workerThread1 = new Thread(new ThreadStart(SearchVideoStart));
            workerThread1.Start();

            Thread OnVideoSearchingThread = new Thread(new ThreadStart(OnVideoSearching));
            OnVideoSearchingThread.Start();
        }

        internal void StopVideo()
        {
            timer1.Stop();
            playerSwf.Stop();
        }

        void SearchVideoStart()
        {
            flvVideo.ShowFlvVideoFromIECache();
            isWorking = false;
        }

        void OnVideoSearching()
        {
            try
            {
                // Invoke runs the delegate on the UI thread and blocks this thread until it
                // returns.
                this.Invoke(delegateShowWaitPanel);
                while (isWorking)
                {
                    Thread.Sleep(100);
                }
                this.Invoke(delegateShowVideoList);
            }
            catch { }
        }

        void ShowWaitPanel()
        {
            // Disables this control and both navigator buttons while a worker runs.
            this.Enabled = false;
            form.navigatorUI.btBack.Enabled = false;
            form.navigatorUI.btForward.Enabled = false;
            form.navigatorUI.Refresh();

            listView1.Visible = false;
            panelWait.Visible = true;
            imageAnimator.Start();
        }

        void ShowVideoList()
        {
            this.Enabled = true;
            form.navigatorUI.btBack.Enabled = true;
            // Forward stays disabled until a video is selected; listView1_SelectedIndexChanged
            // turns it back on.
            form.navigatorUI.btForward.Enabled = false;
            panelWait.Visible = false;
            imageAnimator.Stop();

            listView1.Visible = true;
            // Restarts the rotation count, so successive ticks select lists 1, 2, 3 and then 0.
            currentImageListID = 0;
            timer1.Enabled = true;
            timer1.Start();
        }

        void ClearIECacheStart()
        {
            // Clears the cache, then rescans it so the list reflects the emptied cache, then
            // clears the snapshot cache.
            IECache.ClearCache();
            flvVideo.ShowFlvVideoFromIECache();
            flvVideo.snapshot.ClearCache();
            isWorking = false;
        }

        private void btClearCache_Click(object sender, System.EventArgs e)
        {
            isWorking = true;
            StopVideo();

            labelSeachVideo.Visible = false;
            labelDeleteCache.Visible = true;
            // Puts the delete message where the search message sits, since only one of them is
            // visible.
            labelDeleteCache.Top = labelSeachVideo.Top;

            listView1.Visible = false;
            panelWait.Visible = true;

            Thread workerThread1 = new Thread(new ThreadStart(ClearIECacheStart));
            workerThread1.Start();

            Thread OnVideoSearchingThread = new Thread(new ThreadStart(OnVideoSearching));
            OnVideoSearchingThread.Start();
        }

        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                itemSelected = listView1.SelectedItems[0];
                // Each item's Tag is expected to be a VideoInfoItem. MultiSelect is off, so index
                // 0 is the only selected item.
                string url = ((VideoInfoItem)itemSelected.Tag).videoFilePath;
                playerSwf.Play(url);
                form.navigatorUI.btForward.Enabled = true;
            }
            else
            {
                playerSwf.Stop();
                form.navigatorUI.btForward.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            currentImageListID++;
            // With TotImageList 4, an ID of 3 steps to 4 and wraps to 0.
            if (currentImageListID >= TotImageList) currentImageListID = 0;
            listView1.LargeImageList = imageLists[currentImageListID];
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceVideoUI));
            this.listView1 = new System.Windows.Forms.ListView();
            this.panelPlayerSwf = new System.Windows.Forms.Panel();
            this.panelFilmsBottom = new System.Windows.Forms.Panel();
            this.panelFilmsTop = new System.Windows.Forms.Panel();
            this.btClearCache = new System.Windows.Forms.Button();
            this.panelWait = new System.Windows.Forms.Panel();
            this.labelDeleteCache = new System.Windows.Forms.Label();
            this.labelSeachVideo = new System.Windows.Forms.Label();
            this.labelWaitPlease = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelPlayerSwf.SuspendLayout();
            this.panelWait.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BackColor = System.Drawing.Color.AliceBlue;
            this.listView1.BackgroundImageTiled = true;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.TileSize = new System.Drawing.Size(230, 77);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // panelPlayerSwf
            // 
            this.panelPlayerSwf.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panelPlayerSwf, "panelPlayerSwf");
            this.panelPlayerSwf.Controls.Add(this.panelFilmsBottom);
            this.panelPlayerSwf.Controls.Add(this.panelFilmsTop);
            this.panelPlayerSwf.Name = "panelPlayerSwf";
            // 
            // panelFilmsBottom
            // 
            resources.ApplyResources(this.panelFilmsBottom, "panelFilmsBottom");
            this.panelFilmsBottom.Name = "panelFilmsBottom";
            // 
            // panelFilmsTop
            // 
            resources.ApplyResources(this.panelFilmsTop, "panelFilmsTop");
            this.panelFilmsTop.Name = "panelFilmsTop";
            // 
            // btClearCache
            // 
            resources.ApplyResources(this.btClearCache, "btClearCache");
            this.btClearCache.Name = "btClearCache";
            this.btClearCache.UseVisualStyleBackColor = true;
            this.btClearCache.Click += new System.EventHandler(this.btClearCache_Click);
            // 
            // panelWait
            // 
            resources.ApplyResources(this.panelWait, "panelWait");
            this.panelWait.BackColor = System.Drawing.Color.AliceBlue;
            this.panelWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWait.Controls.Add(this.labelDeleteCache);
            this.panelWait.Controls.Add(this.labelSeachVideo);
            this.panelWait.Controls.Add(this.labelWaitPlease);
            this.panelWait.Name = "panelWait";
            // 
            // labelDeleteCache
            // 
            resources.ApplyResources(this.labelDeleteCache, "labelDeleteCache");
            this.labelDeleteCache.ForeColor = System.Drawing.Color.DimGray;
            this.labelDeleteCache.Name = "labelDeleteCache";
            // 
            // labelSeachVideo
            // 
            resources.ApplyResources(this.labelSeachVideo, "labelSeachVideo");
            this.labelSeachVideo.ForeColor = System.Drawing.Color.DimGray;
            this.labelSeachVideo.Name = "labelSeachVideo";
            // 
            // labelWaitPlease
            // 
            resources.ApplyResources(this.labelWaitPlease, "labelWaitPlease");
            this.labelWaitPlease.ForeColor = System.Drawing.Color.DimGray;
            this.labelWaitPlease.Name = "labelWaitPlease";
            // 
            // timer1
            // 
            this.timer1.Interval = 2500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ChoiceVideoUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panelPlayerSwf);
            this.Controls.Add(this.btClearCache);
            this.DoubleBuffered = true;
            this.Name = "ChoiceVideoUI";
            this.panelPlayerSwf.ResumeLayout(false);
            this.panelWait.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
