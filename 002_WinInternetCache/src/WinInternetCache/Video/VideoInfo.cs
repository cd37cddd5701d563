/*
 * Reads a video's duration, frame size and frame rate by running ffmpeg with only an input file
 * and parsing the stream description it prints on standard error. GetVideoInfo resets three shared
 * string fields and starts the process, and the asynchronous error-line handler fills those fields
 * from the "Duration:" and "Video:" lines. Once the process exits, GetVideoInfo converts them into
 * a VideoInfoItem; any failure, from a missing line to an unparsable value, leaves the result
 * null.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace WinInternetCache.Video
{
    class VideoInfo
    {
        private string duration = "";
        private string videosize = "";
        private string framerate = "";

        internal VideoInfo() { }

        internal VideoInfoItem GetVideoInfo(string videoPath)
        {
            VideoInfoItem videoTemp = null;
            try
            {
                // Reset so values from an earlier call cannot carry into this one.
                duration = videosize = framerate = "";
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(FlvVideo.TOOLSDIR, "ffmpeg.exe");
                p.StartInfo.Arguments = "-i \"" + videoPath + "\"";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true; //Allow to capture the error stream of the process
                p.ErrorDataReceived += new DataReceivedEventHandler(p_ErrorDataReceived);
                p.Start();
                p.BeginErrorReadLine();
                p.WaitForExit();
                p.Close();

                DateTime dur = DateTime.Parse(duration);
                float fr = float.Parse(framerate.Replace(",", "."), CultureInfo.InvariantCulture);
                // Fractional seconds are dropped: "00:01:30.50" gives 90 seconds, and at 25 fps
                // that is 2250 frames.
                int totSec = dur.Hour * 60 * 60 + dur.Minute * 60 + dur.Second;
                int totFra = (int)(totSec * fr);
                videoTemp = new VideoInfoItem(videoPath, duration, dur);
                videoTemp.framerate = fr;
                videoTemp.totFrames = totFra;
                videoTemp.totSeconds = totSec;
                videoTemp.videoSize = videosize;
            }
            catch { }
            return videoTemp;
        }

        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                int index;
                string line = e.Data;

                // The last event carries null Data at end of stream, and the resulting exception
                // is swallowed by the catch below.
                if ((index = line.IndexOf("Duration:")) != -1) duration = GetDuration(line, index);
                else if ((index = line.IndexOf("Video:")) != -1)
                {
                    videosize = GetVideoSize(line, index);
                    framerate = GetFrameRate(line, index);
                }
            }
            catch { }
        }

        private static string GetDuration(String line, int index)
        {
            int durationStart, durationEnd;
            string duration;

            // Skips "Duration: " (ten characters) and reads to the next comma, so "Duration:
            // 00:01:30.50, start: 0.0" yields "00:01:30.50".
            durationStart = index + 10;
            durationEnd = line.IndexOf(",", durationStart);

            duration = line.Substring(durationStart, durationEnd - durationStart);

            return duration;
        }

        private static string GetVideoSize(String line, int index)
        {
            int resultionStart, resultionEnd;
            string resultion;

            resultionStart = index + 10;
            // Takes the third comma-separated field: in "Video: flv, yuv420p, 320x240, 25 fps" the
            // start lands on the comma after yuv420p, the end two characters before the comma
            // after 320x240, and the substring is "320x240".
            resultionStart = line.IndexOf(",", resultionStart);
            resultionStart = line.IndexOf(",", resultionStart + 1);
            resultionEnd = line.IndexOf(",", resultionStart + 1) - 2;

            resultion = line.Substring(resultionStart + 2, resultionEnd - resultionStart);

            return resultion;
        }

        private static string GetFrameRate(String line, int index)
        {
            int fpsStart, fpsEnd;
            string fps;

            // Frame rate is the number right before "fps", after the comma that precedes it:
            // "320x240, 200 kb/s, 25 fps" gives 25, "320x240, 25.00 fps(r)" gives 25.00.
            fpsEnd = line.IndexOf("fps", index);
            // If "fps" is absent, fpsEnd is -1 and this call throws; the handler swallows the
            // exception, framerate stays empty, and GetVideoInfo then returns null.
            fpsStart = line.LastIndexOf(",", fpsEnd);

            fps = line.Substring(fpsStart + 1, fpsEnd - fpsStart - 1);

            return fps.Trim();
        }
    }
}
