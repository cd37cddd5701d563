using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using WinInternetCache.UI;

namespace WinInternetCache.Video
{
    /// <summary>
    /// Converts a video with the tools' ffmpeg and the chosen profile.
    /// </summary>
    internal class VideoConvert
    {
        /// <summary>
        /// The running encoder; ConvertProgress kills it at the trial cap.
        /// </summary>
        internal static Process encProcess;
        internal DelegateShowProgress delegateShowProgress;
        private ConvertVideoUI convertVideoUI;

        internal VideoConvert(ConvertVideoUI convertVideoUI)
        {
            this.convertVideoUI = convertVideoUI;
        }

        /// <summary>
        /// Starts the ffmpeg of the tools folder; its messages come on StandardError.
        /// </summary>
        internal static Process StartEncoder(string arguments)
        {
            Process p = new Process();
            p.StartInfo.FileName = FlvVideo.TOOLSDIRPATH + "ffmpeg.exe";
            p.StartInfo.Arguments = "-nostdin " + arguments;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            return p;
        }

        /// <summary>
        /// Hands each line that the encoder prints to delegateShowProgress on the page's thread,
        /// and returns when the encoder ends: at the end of the video, or killed at the trial cap
        /// or by Abort. Progress comes every 50 ms and each packet goes to disk at once, so that
        /// the cap stops close to its limit and what was encoded by then stays in the file.
        /// </summary>
        internal void Generate(string input, string output)
        {
            encProcess = StartEncoder(string.Format(CultureInfo.InvariantCulture,
                "-stats_period 0.05 -i \"{0}\" {1} -r {2} -flush_packets 1 -y \"{3}\"",
                input, VideoSettings.encoderOptions, VideoSettings.fps, output));
            StreamReader reader = encProcess.StandardError;
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    convertVideoUI.Invoke(delegateShowProgress, line);
                }
                encProcess.WaitForExit();
            }
            catch (Exception e) when (e is InvalidOperationException || e.InnerException is InvalidOperationException)
            {
                // ConvertProgress closes encProcess when it kills it at the trial cap: its stream,
                // or the Kill of a line still on its way, then finds no process.
            }
        }

        /// <summary>
        /// Ends the running encoder.
        /// </summary>
        internal void Abort()
        {
            try { encProcess.Kill(); }
            catch { }
        }

        /// <summary>
        /// Writes name as the title of the finished MP4 at path.
        /// </summary>
        internal void IPodSign(string path, string name)
        {
            string signed = path + ".tmp";
            Process p = StartEncoder("-i \"" + path + "\" -c copy -metadata title=\"" + name + "\" -f mp4 -y \"" + signed + "\"");
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode == 0)
            {
                File.Delete(path);
                File.Move(signed, path);
            }
        }
    }
}
