/*
 * Tests the Convert page end to end with the ffmpeg of the tools folder: a full conversion with
 * its progress, a clip under one second, Stop, and the trial cap, then each device profile's
 * settings and the title written by IPodSign. The conversion tests skip the save dialog by setting
 * the page's private state through reflection, in the order Convert uses. They run
 * ConvertVideoStart on a worker thread while the test thread pumps the UI, so the Invoke calls for
 * the progress lines and the end dialog can be handled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinInternetCache.UI;
using WinInternetCache.Video;
using Xunit;

namespace WinInternetCache.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// Lists one video of the given length on the Choice page, picks it, goes on to Convert and
        /// chooses the device.
        /// </summary>
        private static YouMoveForm OpenConvert(double seconds, int device)
        {
            string cache = TestMedia.NewFolder();
            TestMedia.MakeFlv(Path.Combine(cache, "clip.flv"), seconds, "320x240");
            YouMoveForm form = TestMedia.ShowForm(cache);
            form.navigatorUI.btForward.PerformClick();
            TestMedia.ForwardToChoice(form);
            TestMedia.Field<ListView>(form.choiceVideoUI, "listView1").Items[0].Selected = true;
            form.navigatorUI.btForward.PerformClick();
            // The index follows VideoProfile's order: 0 is VP_6600 (3gp, h263 at 176x144) and 4 is
            // VP_PSP (mp4 at 480x272).
            TestMedia.Field<ListBox>(form.convertVideoUI, "listBox1").SelectedIndex = device;
            return form;
        }

        /// <summary>
        /// What Convert does once the save dialog has given the output file.
        /// </summary>
        private static Thread StartConvert(ConvertVideoUI page, string output)
        {
            page.GetType().GetField("outFileNamePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, output);
            TestMedia.Call(page, "ResetConvertProgress", false);
            page.GetType().GetField("isWorking", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, true);
            TestMedia.Call(page, "DisableConvertButton");
            // The conversion blocks while it reads ffmpeg's output line by line, so it runs off
            // the UI thread, which stays free to carry out each Invoke.
            Thread thread = new Thread(() => TestMedia.Call(page, "ConvertVideoStart"));
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Runs the window until the conversion ends, closing the end dialog; gives the number of
        /// end dialogs.
        /// </summary>
        private static int WaitForEnd(Thread thread)
        {
            int endDialogs = 0;
            // A Windows Forms timer ticks on the UI thread while PumpUntil pumps, so every 100 ms
            // it can close and count any open end dialog. ToList copies OpenForms first because
            // Close changes that collection.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                closer.Interval = 100;
                closer.Tick += delegate
                {
                    foreach (AboutForm about in Application.OpenForms.OfType<AboutForm>().ToList())
                    {
                        endDialogs++;
                        about.Close();
                    }
                };
                closer.Start();
                TestMedia.PumpUntil(() => !thread.IsAlive);
            }
            return endDialogs;
        }

        [Fact]
        public void ConvertWritesTheDeviceVideoAndShowsItsProgress()
        {
            using (YouMoveForm form = OpenConvert(18, 0))
            {
                Label percent = TestMedia.Field<Label>(form.convertVideoUI, "label1");
                List<string> shown = new List<string>();
                percent.TextChanged += delegate { shown.Add(percent.Text); };
                string output = Path.Combine(TestMedia.NewFolder(), "video.3gp");

                // One finished conversion shows exactly one end dialog.
                Assert.Equal(1, WaitForEnd(StartConvert(form.convertVideoUI, output)));

                Assert.Equal("h263,176,144", TestMedia.VideoStream(output));
                // At least one percentage between 0 and 100 was shown, so the progress lines
                // reached the label before the end.
                Assert.Contains(shown, text => text != "0 %" && text != "100 %");
                Assert.Equal("100 %", percent.Text);
                Assert.True(TestMedia.Field<Button>(form.convertVideoUI, "btConvert").Enabled);
            }
        }

        [Fact]
        public void ConvertOfAVideoUnderOneSecondEnds()
        {
            // A 0.5 second clip gives totSeconds = (int)0.5 = 0, so this checks that a length of
            // zero whole seconds still ends at 100 %.
            using (YouMoveForm form = OpenConvert(0.5, 0))
            {
                string output = Path.Combine(TestMedia.NewFolder(), "video.3gp");

                Assert.Equal(1, WaitForEnd(StartConvert(form.convertVideoUI, output)));

                Assert.Equal("h263,176,144", TestMedia.VideoStream(output));
                Assert.Equal("100 %", TestMedia.Field<Label>(form.convertVideoUI, "label1").Text);
            }
        }

        [Fact]
        public void StopEndsTheEncoderAndLeavesThePageIdle()
        {
            using (YouMoveForm form = OpenConvert(40, 4))
            {
                Label percent = TestMedia.Field<Label>(form.convertVideoUI, "label1");
                Button stop = TestMedia.Field<Button>(form.convertVideoUI, "btStop");
                // Stop as soon as the first progress shows.
                percent.TextChanged += delegate { if (percent.Text != "0 %") stop.PerformClick(); };
                string output = Path.Combine(TestMedia.NewFolder(), "video.mp4");

                // A stopped conversion shows no end dialog.
                Assert.Equal(0, WaitForEnd(StartConvert(form.convertVideoUI, output)));

                Assert.True(VideoConvert.encProcess.HasExited);
                // The encoder is killed early, yet the file plays: packets are flushed at once and
                // the MP4 is fragmented, so what was encoded before Stop stays readable.
                Assert.InRange(TestMedia.Duration(output), 0, 15);
                Assert.True(TestMedia.Field<Button>(form.convertVideoUI, "btConvert").Enabled);
                Assert.False(stop.Enabled);
            }
        }

        [Fact]
        public void TheTrialStopsAfterTwentySeconds()
        {
            using (YouMoveForm form = OpenConvert(40, 4))
            {
                string output = Path.Combine(TestMedia.NewFolder(), "video.mp4");

                Assert.Equal(1, WaitForEnd(StartConvert(form.convertVideoUI, output)));

                // The 40 second clip is cut near the twenty second cap; the range from 18 to 25
                // allows for where the kill lands.
                Assert.InRange(TestMedia.Duration(output), 18, 25);
            }
        }

        /// <summary>
        /// Each index gives its profile name, frame rate and save filter. The codec is matched with
        /// a trailing space, so "mpeg4" cannot match as the first part of a longer codec name.
        /// </summary>
        [Theory]
        [InlineData(0, "VP_6600", 15F, "3GP video (*.3gp)|*.3gp", "h263")]
        [InlineData(1, "VP_N80", 25F, "MP4 video (*.mp4)|*.mp4", "mpeg4")]
        [InlineData(2, "VP_iPod", 25F, "MP4 video (*.mp4)|*.mp4", "mpeg4")]
        [InlineData(3, "VP_X50v", 25F, "Windows Media video (*.wmv)|*.wmv", "wmv2")]
        [InlineData(4, "VP_PSP", 29.97F, "MP4 video (*.mp4)|*.mp4", "mpeg4")]
        public void SetVideoProfileGivesEachDeviceItsSettings(int index, string profile, float fps, string filter, string codec)
        {
            VideoSettings.SetVideoProfile(index);

            Assert.Equal(profile, VideoSettings.videoProfile.ToString());
            Assert.Equal(fps, VideoSettings.fps);
            Assert.Equal(filter, VideoSettings.fileFilter);
            Assert.Contains("-vcodec " + codec + " ", VideoSettings.encoderOptions);
        }

        [Fact]
        public void IPodSignWritesTheTitle()
        {
            string video = Path.Combine(TestMedia.NewFolder(), "clip.mp4");
            // Makes a 2 second 320x240 mpeg4 clip from ffmpeg's test source to sign.
            TestMedia.Run("ffmpeg", "-v error -nostdin -f lavfi -i testsrc=d=2:s=320x240 -vcodec mpeg4 -y \"" + video + "\"");

            // IPodSign does not use the page, so a null one is enough here.
            new VideoConvert(null).IPodSign(video, "My clip");

            Assert.Equal("My clip", TestMedia.Run("ffprobe", "-v error -show_entries format_tags=title -of csv=p=0 \"" + video + "\""));
            // The streams are copied, not encoded again, so the video keeps its codec and size.
            Assert.Equal("mpeg4,320,240", TestMedia.VideoStream(video));
        }
    }
}
