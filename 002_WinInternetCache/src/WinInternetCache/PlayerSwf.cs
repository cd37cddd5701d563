/*
 * Plays a video inside a Windows Forms panel by hosting a Shockwave Flash ActiveX control that
 * loads a player movie from the tools directory and receives the video path through its "file"
 * variable. Each Play call first runs Stop, which removes and disposes the previous control and
 * deletes the temporary copy, and then builds a fresh control.
 */
using System.Windows.Forms;
using System.IO;
using WinInternetCache.Video;

namespace WinInternetCache
{
    class PlayerSwf
    {
        Panel _panelPlayerSwf;
        AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        readonly string flashPlayerPath = "";


        internal PlayerSwf(Panel panelPlayerSwf)
        {
            _panelPlayerSwf = panelPlayerSwf;
            flashPlayerPath = FlvVideo.TOOLSDIRPATH + "flvplayer.swf";
        }

        internal void Play(string fileFlvPath)
        {
            try
            {
                // Runs before the existence check, so a missing file still clears whatever was
                // playing.
                Stop();
                FileInfo fi = new FileInfo(fileFlvPath);
                if (fi.Exists)
                {
                    string finalpath = FlvVideo.TEMPPATH + "video.flv";
                    InitializeShockwaveFlash();
                    axShockwaveFlash1.LoadMovie(0, flashPlayerPath);
                    axShockwaveFlash1.Menu = false;
                    // The comparison ignores case, so ".FLV" plays in place; any other extension
                    // is copied to video.flv in the temp folder, overwriting an older copy.
                    if (string.Compare(fi.Extension, ".flv", true) != 0)
                    {
                        File.Copy(fileFlvPath, finalpath, true);
                    }
                    else
                    {
                        try { File.Delete(finalpath); }
                        catch { }
                        finalpath = fileFlvPath;
                    }
                    axShockwaveFlash1.SetVariable("file", finalpath);
                }
            }
            catch { }
        }

        internal void Stop()
        {
            if (axShockwaveFlash1 != null)
            {
                _panelPlayerSwf.Controls.Remove(axShockwaveFlash1);
                axShockwaveFlash1.Dispose();
                try { File.Delete(FlvVideo.TEMPPATH + "video.flv"); }
                catch { }
            }
        }

        private void InitializeShockwaveFlash()
        {
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.axShockwaveFlash1.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(0, 28);
            this.axShockwaveFlash1.Name = "axSF";
            // The control starts 28 pixels down and is 56 pixels shorter than the panel, leaving a
            // 28-pixel band above and below: a 400x300 panel gives a 400x244 control spanning y 28
            // to 272.
            this.axShockwaveFlash1.Size = new System.Drawing.Size(_panelPlayerSwf.Width, _panelPlayerSwf.Height - 56);
            this.axShockwaveFlash1.TabIndex = 0;
            _panelPlayerSwf.Controls.Add(this.axShockwaveFlash1);
        }
    }
}
