using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WinInternetCache;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinInternetCache.Tests
{
    /// <summary>
    /// Test videos made by ffmpeg, and the means to drive the program's window.
    /// </summary>
    internal static class TestMedia
    {
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wic-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Runs a tool of the system and returns what it printed on its standard output.
        /// </summary>
        internal static string Run(string tool, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(tool, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output.Trim();
            }
        }

        internal static string MakeFlv(string path, double seconds, string size)
        {
            Run("ffmpeg", string.Format(System.Globalization.CultureInfo.InvariantCulture, "-v error -nostdin -f lavfi -i testsrc=d={0}:s={1}:r=25 -f lavfi -i sine=d={0} " +
                "-c:v flv -c:a libmp3lame -ar 22050 -f flv -y \"{2}\"", seconds, size, path));
            return path;
        }

        /// <summary>
        /// "codec,width,height" of the first video stream, e.g. "h263,176,144".
        /// </summary>
        internal static string VideoStream(string path)
        {
            return Run("ffprobe", "-v error -select_streams v:0 -show_entries stream=codec_name,width,height -of csv=p=0 \"" + path + "\"");
        }

        internal static double Duration(string path)
        {
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + path + "\""),
                System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static YouMoveForm ShowForm(string cacheFolder)
        {
            YouMove.Properties.Settings.Default["InternetCacheFolder"] = cacheFolder;
            YouMoveForm form = new YouMoveForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Forward into the Choice step, then waits for its search to end.
        /// </summary>
        internal static void ForwardToChoice(YouMoveForm form)
        {
            form.navigatorUI.btForward.PerformClick();
            PumpUntil(() => !Field<Panel>(form.choiceVideoUI, "panelWait").Visible);
        }

        /// <summary>
        /// Runs the window's messages until done holds, for a minute at most.
        /// </summary>
        internal static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static object Call(object owner, string name, params object[] arguments)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }
    }
}
