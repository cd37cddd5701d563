/*
 * Shows the convert step of the wizard: the chosen video's thumbnails and details, a five-entry
 * list of output profiles, and an animated preview on the picture box of the selected device.
 * OnShow must run before converting, because it reads the selection from form.choiceVideoUI, sets
 * videoInfoItem and fills cmodel. Convert asks for an output path and runs videoConvert.Generate
 * on a worker thread. Encoder output lines come back through ConvertProgress, and OnEndConvert
 * runs on the UI thread through Invoke. The worker and the buttons share isWorking, stopCount and
 * outFileNamePath, and those decide whether a finished run is reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WinInternetCache.Video;
using ResourcesLibrary;
using System.Threading;
using System.Diagnostics;

namespace WinInternetCache.UI
{
    public class ConvertVideoUI : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxFilm;
        private System.Windows.Forms.Label labelVideoFileName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelVideoDimension;
        private System.Windows.Forms.Label labelVideoSize;
        private System.Windows.Forms.Label labelVideoDuration;
        private System.Windows.Forms.Label labelConvertTitle;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btConvert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox6600;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBoxN80;
        private System.Windows.Forms.PictureBox pictureBoxiPod;
        private System.Windows.Forms.PictureBox pictureBoxX50v;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btStop;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox pictureBoxPSP;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Owning form, used for layout, for reading the choice step's selected item and image
        /// lists, and for the navigator's Back button.
        /// </summary>
        private YouMoveForm form;
        /// <summary>
        /// True from a confirmed Convert until Stop or the end of the run; the Convert and Stop
        /// handlers act only on the matching value.
        /// </summary>
        private bool isWorking;
        /// <summary>
        /// Counts the Stops, so that a worker whose run was stopped never ends a later run.
        /// </summary>
        private volatile int stopCount;
        /// <summary>
        /// Cap, in seconds, on the length the progress bar tracks: a 40-second video at 25 fps gets
        /// a maximum of 15 * 25 = 375.
        /// </summary>
        private const int TIMELIMIT = 15; 
        /// <summary>
        /// Three film-strip boxes placed to the right of pictureBoxFilm; OnShow fills them from
        /// image lists 1 to 3.
        /// </summary>
        private PictureBox[] pictureBox;
        /// <summary>
        /// Preview frame index shown by the timer, cycling 0 to 3.
        /// </summary>
        private int frameID;
        /// <summary>
        /// One model per list entry; the index matches listBox1.SelectedIndex, and OnShow fills the
        /// entries.
        /// </summary>
        private CModel[] cmodel;
        private VideoConvert videoConvert;
        private VideoInfoItem videoInfoItem;
        /// <summary>
        /// Set in btConvert_Click and read by the worker thread and by OnEndConvert to open the
        /// output folder.
        /// </summary>
        string outFileNamePath = "";
        DelegateEndConvert delegateEndConvert;
        /// <summary>
        /// Frame number past which ConvertProgress kills the encoder; set at run start to 20
        /// seconds of frames, e.g. 20 * 25 fps = 500.
        /// </summary>
        int frameLimits;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ConvertVideoUI));
            this.pictureBoxFilm = new System.Windows.Forms.PictureBox();
            this.labelVideoFileName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxPSP = new System.Windows.Forms.PictureBox();
            this.pictureBoxX50v = new System.Windows.Forms.PictureBox();
            this.pictureBoxiPod = new System.Windows.Forms.PictureBox();
            this.pictureBoxN80 = new System.Windows.Forms.PictureBox();
            this.pictureBox6600 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelVideoDimension = new System.Windows.Forms.Label();
            this.labelVideoDuration = new System.Windows.Forms.Label();
            this.labelVideoSize = new System.Windows.Forms.Label();
            this.labelConvertTitle = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btConvert = new System.Windows.Forms.Button();
            this.btStop = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilm)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxX50v)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxiPod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxN80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6600)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // pictureBoxFilm
            //
            this.pictureBoxFilm.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pictureBoxFilm, "pictureBoxFilm");
            this.pictureBoxFilm.Name = "pictureBoxFilm";
            this.pictureBoxFilm.TabStop = false;
            //
            // labelVideoFileName
            //
            resources.ApplyResources(this.labelVideoFileName, "labelVideoFileName");
            this.labelVideoFileName.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoFileName.Name = "labelVideoFileName";
            //
            // panel1
            //
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Controls.Add(this.pictureBoxPSP);
            this.panel1.Controls.Add(this.pictureBoxX50v);
            this.panel1.Controls.Add(this.pictureBoxiPod);
            this.panel1.Controls.Add(this.pictureBoxN80);
            this.panel1.Controls.Add(this.pictureBox6600);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pictureBoxFilm);
            this.panel1.Name = "panel1";
            //
            // pictureBoxPSP
            //
            this.pictureBoxPSP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxPSP, "pictureBoxPSP");
            this.pictureBoxPSP.Name = "pictureBoxPSP";
            this.pictureBoxPSP.TabStop = false;
            //
            // pictureBoxX50v
            //
            this.pictureBoxX50v.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxX50v, "pictureBoxX50v");
            this.pictureBoxX50v.Name = "pictureBoxX50v";
            this.pictureBoxX50v.TabStop = false;
            //
            // pictureBoxiPod
            //
            this.pictureBoxiPod.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxiPod, "pictureBoxiPod");
            this.pictureBoxiPod.Name = "pictureBoxiPod";
            this.pictureBoxiPod.TabStop = false;
            //
            // pictureBoxN80
            //
            this.pictureBoxN80.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxN80, "pictureBoxN80");
            this.pictureBoxN80.Name = "pictureBoxN80";
            this.pictureBoxN80.TabStop = false;
            //
            // pictureBox6600
            //
            this.pictureBox6600.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox6600, "pictureBox6600");
            this.pictureBox6600.Name = "pictureBox6600";
            this.pictureBox6600.TabStop = false;
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelVideoFileName);
            this.panel3.Controls.Add(this.labelVideoDimension);
            this.panel3.Controls.Add(this.labelVideoDuration);
            this.panel3.Controls.Add(this.labelVideoSize);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            //
            // labelVideoDimension
            //
            resources.ApplyResources(this.labelVideoDimension, "labelVideoDimension");
            this.labelVideoDimension.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoDimension.Name = "labelVideoDimension";
            //
            // labelVideoDuration
            //
            resources.ApplyResources(this.labelVideoDuration, "labelVideoDuration");
            this.labelVideoDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoDuration.Name = "labelVideoDuration";
            //
            // labelVideoSize
            //
            resources.ApplyResources(this.labelVideoSize, "labelVideoSize");
            this.labelVideoSize.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoSize.Name = "labelVideoSize";
            //
            // labelConvertTitle
            //
            resources.ApplyResources(this.labelConvertTitle, "labelConvertTitle");
            this.labelConvertTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelConvertTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelConvertTitle.ForeColor = System.Drawing.Color.SlateGray;
            this.labelConvertTitle.Name = "labelConvertTitle";
            //
            // listBox1
            //
            this.listBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4")});
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            //
            // btConvert
            //
            resources.ApplyResources(this.btConvert, "btConvert");
            this.btConvert.Name = "btConvert";
            this.btConvert.UseVisualStyleBackColor = true;
            this.btConvert.Click += new System.EventHandler(this.btConvert_Click);
            //
            // btStop
            //
            resources.ApplyResources(this.btStop, "btStop");
            this.btStop.Name = "btStop";
            this.btStop.UseVisualStyleBackColor = true;
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            //
            // progressBar1
            //
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Step = 1;
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            //
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.FileName = "video";
            this.saveFileDialog1.RestoreDirectory = true;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // ConvertVideoUI
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.btStop);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btConvert);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelConvertTitle);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "ConvertVideoUI";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilm)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxX50v)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxiPod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxN80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6600)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        public ConvertVideoUI(YouMoveForm form)
        {
            this.form = form;
            
            InitializeComponent();

            pictureBoxFilm.BackgroundImage = ResourcesLibrary.ConvertVideoUI.FilmBackground;
            pictureBox6600.BackgroundImage = ResourcesLibrary.ConvertVideoUI._6600Background;
            pictureBoxN80.BackgroundImage = ResourcesLibrary.ConvertVideoUI.N80Background;
            pictureBoxiPod.BackgroundImage = ResourcesLibrary.ConvertVideoUI.iPodBackground;
            pictureBoxX50v.BackgroundImage = ResourcesLibrary.ConvertVideoUI.X50vBackground;
            pictureBoxPSP.BackgroundImage = ResourcesLibrary.ConvertVideoUI.psp_slim;
            this.BackgroundImage = ResourcesLibrary.ConvertVideoUI.ConvBack;
            
            // Profile 0 matches the list's first entry, so VideoSettings holds usable values
            // before any selection is made.
            VideoSettings.SetVideoProfile(0);
            this.videoConvert = new VideoConvert(this);
            // Encoder output text is passed to ConvertProgress; the end delegate is later invoked
            // from the worker thread.
            videoConvert.delegateShowProgress = new DelegateShowProgress(ConvertProgress);
            delegateEndConvert = new DelegateEndConvert(OnEndConvert);
            
            pictureBox = new PictureBox[3];
            for (int i = 0; i < 3; i++)
            {
                // Boxes sit edge to edge after the film box: with Left 10 and Width 100, they land
                // at x = 110, 210 and 310.
                int distX = pictureBoxFilm.Left + pictureBoxFilm.Width + i * pictureBoxFilm.Width;
                pictureBox[i] = new PictureBox();
                pictureBox[i].BackgroundImage = ResourcesLibrary.ConvertVideoUI.FilmBackground;
                pictureBox[i].BackgroundImageLayout = ImageLayout.None;
                pictureBox[i].Location = new System.Drawing.Point(distX, pictureBoxFilm.Top);
                pictureBox[i].Name = "pictureBox";
                pictureBox[i].Padding = new System.Windows.Forms.Padding(1, 9, 0, 0);
                pictureBox[i].Size = new System.Drawing.Size(102, 93);
				panel1.Controls.Add(pictureBox[i]);
            }
            cmodel = new CModel[5];
            // The designer enables the timer; it stays stopped until OnShow, because cmodel has no
            // entries for the tick to use yet.
            timer1.Stop();
            
        }

        /// <summary>
        /// Fills the space between the tool strip and the navigator bar: with a tool strip 25 high
        /// and NavigatorPosY 500, Height is 500 - 1 - 25 = 474.
        /// </summary>
        internal void OnResize()
        {
            this.Top = form.toolStrip1.Height;
            this.Left = 0;
            this.Height = form.NavigatorPosY - 1 - this.Top;
            this.Width = form.statusStrip1.Width;
        }


        /// <summary>
        /// Requires form.choiceVideoUI.itemSelected to be set and its Tag to be a VideoInfoItem;
        /// each call rebuilds the previews for that item.
        /// </summary>
        internal void OnShow()
        {
            ListViewItem item = form.choiceVideoUI.itemSelected;
            videoInfoItem = (VideoInfoItem)item.Tag;
            // Clears progress left from an earlier run and enables Back.
            ResetConvertProgress(true);

            // The four image lists share one index per video, so the item's ImageIndex selects the
            // matching frame in each.
            pictureBoxFilm.Image = form.choiceVideoUI.imageLists[0].Images[item.ImageIndex];
            for(int i = 0; i < 3; i++)
            {
                pictureBox[i].Image = form.choiceVideoUI.imageLists[i + 1].Images[item.ImageIndex];
            }
            // Each device gets its own preview size and box; the array order must match the order
            // of the list entries.
            cmodel[0] = new CModel(new System.Drawing.Size(35, 45), pictureBox6600, form.choiceVideoUI.imageLists, item.ImageIndex);
            cmodel[1] = new CModel(new System.Drawing.Size(39, 46), pictureBoxN80, form.choiceVideoUI.imageLists, item.ImageIndex);
            cmodel[2] = new CModel(new System.Drawing.Size(53, 41), pictureBoxiPod, form.choiceVideoUI.imageLists, item.ImageIndex);
            cmodel[3] = new CModel(new System.Drawing.Size(50, 50), pictureBoxX50v, form.choiceVideoUI.imageLists, item.ImageIndex);
            cmodel[4] = new CModel(new System.Drawing.Size(74, 43), pictureBoxPSP, form.choiceVideoUI.imageLists, item.ImageIndex);
            // Shows the first device, matching the SelectedIndex of 0 set below.
            cmodel[0].pictureBox.Visible = true;
            timer1.Start();
            // Changing the selection fires listBox1_SelectedIndexChanged, which sets the profile
            // and the progress bar maximum. With the first entry already selected nothing fires,
            // so the bar is sized here for this video as well.
            listBox1.SelectedIndex = 0; 
            InitializeProgressBar(VideoSettings.fps);

			// Sub-items 0, 2, 3 and 4 of the choice list's row hold the name, dimensions, duration
			// and size.
			labelVideoFileName.Text = item.SubItems[0].Text;
			labelVideoDimension.Text = item.SubItems[2].Text;
			labelVideoDuration.Text = item.SubItems[3].Text;
			labelVideoSize.Text = item.SubItems[4].Text;

        }
        /// <summary>
        /// Runs every 1500 ms and advances the preview frame of the selected device: 2 goes to 3,
        /// then 3 goes to 4 and wraps to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            frameID++;
            if (frameID >= 4)
            {
                frameID = 0;
            }
            cmodel[listBox1.SelectedIndex].pictureBox.Image = cmodel[listBox1.SelectedIndex].imageSmallList.Images[frameID];
        }
        /// <summary>
        /// Applies the new profile, resizes the progress bar, and shows only the selected device's
        /// box. The timer is stopped and restarted, so the animation starts again from frame 0.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {// cambio di selezione     
            if(cmodel != null)
            {
                VideoSettings.SetVideoProfile(listBox1.SelectedIndex);
                InitializeProgressBar(VideoSettings.fps);
                frameID = 0;
                timer1.Stop();

                cmodel[0].pictureBox.Visible = false;
                cmodel[1].pictureBox.Visible = false;
                cmodel[2].pictureBox.Visible = false;
                cmodel[3].pictureBox.Visible = false;
                cmodel[4].pictureBox.Visible = false;

                cmodel[listBox1.SelectedIndex].pictureBox.Visible = true;
                timer1.Start();
            }
           
        }
        
        /// <summary>
        /// The enable argument sets the navigator's Back button; passing false while converting
        /// keeps the user from leaving the step. It also clears isWorking, so callers starting a
        /// run must set it afterwards.
        /// </summary>
        private void ResetConvertProgress(bool enable)
        {
            label1.Text = "0 %";
            progressBar1.Value = 0;
            form.navigatorUI.btBack.Enabled = enable;
            isWorking = false;
            EnableConvertButton();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It shows AboutForm modally, then opens the folder
        /// of the output file.
        /// </summary>
        private void OnEndConvert()
        {
            label1.Text = "100 %";
            progressBar1.Value = progressBar1.Maximum;
            form.navigatorUI.btBack.Enabled = true;
            isWorking = false;
            EnableConvertButton();
            AboutForm ab = new AboutForm(form);
            ab.ShowDialog(form);
            string PathLocation = "";
            // Keeps everything up to the last backslash: "C:\out\video.mp4" gives "C:\out\". A
            // path whose only backslash is at position 0, or that has none, opens nothing.
            int index = outFileNamePath.LastIndexOf("\\");
            if (index > 0)
            {
                PathLocation = outFileNamePath.Substring(0, index+1);
                Process.Start(PathLocation);
            }
        }
        /// <summary>
        /// Runs on the worker thread, and only for the iPod profile and an output file that exists.
        /// It passes the full path and the name without its extension, e.g. "clip.mp4" gives
        /// "clip".
        /// </summary>
        private void IPodSignature()
        {
            if (VideoSettings.videoProfile == VideoProfile.VP_iPod)
            {
                // This local reads the path from the dialog and hides the field of the same name.
                string outFileNamePath = saveFileDialog1.FileName;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(outFileNamePath);
                if (fileInfo.Exists)
                {
                    string extension = fileInfo.Extension;
                    string fileName = fileInfo.Name;
                    if (extension != "")
                    {
                        fileName = fileName.Substring(0, fileName.Length - extension.Length);
                    }
                    videoConvert.IPodSign(outFileNamePath, fileName);
                }
            }
        }

		/// <summary>
		/// Ignored while a run is active. The dialog is reset on each click, and its filter comes
		/// from the current profile.
		/// </summary>
		private void btConvert_Click(object sender, EventArgs e)
		{
			if (!isWorking)
			{
				saveFileDialog1.FileName = "video";
				saveFileDialog1.FilterIndex = 1;
				saveFileDialog1.RestoreDirectory = true;
				saveFileDialog1.Filter = VideoSettings.fileFilter;
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					outFileNamePath = saveFileDialog1.FileName;
					// Disables Back; this also clears isWorking, which is why the flag is set only
					// after this call.
					ResetConvertProgress(false);
					isWorking = true;
					DisableConvertButton();
					// Generate runs off the UI thread, so the control stays responsive for
					// progress updates and Stop.
					System.Threading.Thread th = new System.Threading.Thread(ConvertVideoStart);
					th.Start();
				}
			}
		}
		/// <summary>
		/// Raising stopCount after Abort makes the worker's saved count differ, so the stopped run
		/// is never reported as finished.
		/// </summary>
		private void btStop_Click(object sender, EventArgs e)
		{
			if (isWorking)
			{
				videoConvert.Abort();
				stopCount++;
				isWorking = false;
				ResetConvertProgress(true);
			}
		}
        
        /// <summary>
        /// Worker-thread body. frameLimits is computed from the profile that is current when the
        /// run starts.
        /// </summary>
        private void ConvertVideoStart()
        {
            frameLimits = (int)(20 * VideoSettings.fps);
            int stops = stopCount;
            videoConvert.Generate(videoInfoItem.videoFilePath, outFileNamePath);
            // This is false when Stop was pressed during Generate, even if a new run has begun.
            if (isWorking && stops == stopCount)
            {
                IPodSignature();
                // Invoke moves the end handling onto the UI thread, since it changes controls and
                // shows a dialog.
                this.Invoke(delegateEndConvert);
               
            }
        }

        /// <summary>
        /// Sizes the bar to at most TIMELIMIT seconds of frames: 10 s at 15 fps gives 150, and 60 s
        /// at 15 fps is capped to 15 * 15 = 225. It also resets progress and enables Back.
        /// </summary>
        private void InitializeProgressBar(float fps)
        {
            ResetConvertProgress(true);
            progressBar1.Minimum = 0;
            int seconds = videoInfoItem.totSeconds;
            if (seconds > TIMELIMIT)
            {
                seconds = TIMELIMIT;
            }
            int frameCount = (int)(seconds * fps);
            progressBar1.Maximum = frameCount;
        }

        /// <summary>
        /// Reads encoder status lines such as "frame=  120 fps= 30 ...". Splitting on spaces gives
        /// "frame=", "120", "fps=", "30", and so on, so token 1 is the frame number. Other lines,
        /// and lines with 5 tokens or fewer, are ignored.
        /// </summary>
        internal void ConvertProgress(string text)
        {
            if (text.StartsWith("frame=", StringComparison.OrdinalIgnoreCase))
            {
                
				string[] split = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (split.Length > 5)
				{
					
					int position = int.Parse(split[1]); 
					// The bar's value is set only below Maximum, because a ProgressBar rejects
					// values above it.
					if (position < progressBar1.Maximum)
					{
						progressBar1.Value = position;
					}
					// A video under one second has no frames on the bar: any progress is all of it.
					int percent = progressBar1.Maximum > 0 ? position * 100 / progressBar1.Maximum : 100;
					label1.Text = percent.ToString() + " %";
                    // Past 20 seconds of frames, the static encoder process is killed and closed,
                    // which limits the output length.
                    if (position > frameLimits)
                    {
                        VideoConvert.encProcess.Kill();
                        VideoConvert.encProcess.Close();
                    }
				}

               

            }
        }

        /// <summary>
        /// Idle state: Convert and the profile list are on and Stop is off; DisableConvertButton
        /// sets the opposite for a run.
        /// </summary>
        private void EnableConvertButton()
        {
            btStop.Enabled = false;
            btConvert.Enabled = true;
            listBox1.Enabled = true;
        }
        private void DisableConvertButton()
        {
            btStop.Enabled = true;
            btConvert.Enabled = false;
            listBox1.Enabled = false;
        }

    }
}
