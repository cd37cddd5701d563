/*
 * Tests the Choice page through the main window with files that TestMedia makes in a new cache
 * folder. They check that the search lists only the real videos with their info and frames, that
 * selecting a tile loads the player and enables Forward, and that clearing the cache deletes the
 * listed videos. A fourth test calls VideoInfo directly on a video and on a text file. Each window
 * test drives the navigator buttons as a user would.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinInternetCache.Video;
using Xunit;

namespace WinInternetCache.Tests
{
    public class ChoiceTests
    {
        /// <summary>
        /// A cache folder with x.flv (6 s, 320x240), a video with no extension in a subfolder
        /// (4 s, 160x120), a file that starts like a video but isn't one, and a text file.
        /// </summary>
        private static string MakeCache()
        {
            string cache = TestMedia.NewFolder();
            TestMedia.MakeFlv(Path.Combine(cache, "x.flv"), 6, "320x240");
            Directory.CreateDirectory(Path.Combine(cache, "sub"));
            TestMedia.MakeFlv(Path.Combine(cache, "sub", "cached"), 4, "160x120");
            // Of the four files only x.flv and sub/cached are readable videos, so the tests expect
            // two list items.
            File.WriteAllText(Path.Combine(cache, "broken"), "FLV but no video");
            File.WriteAllText(Path.Combine(cache, "notes.txt"), "not a video");
            return cache;
        }

        private static ListView List(YouMoveForm form)
        {
            return TestMedia.Field<ListView>(form.choiceVideoUI, "listView1");
        }

        private static ListViewItem ItemOf(YouMoveForm form, string path)
        {
            return List(form).Items.Cast<ListViewItem>().Single(item => ((VideoInfoItem)item.Tag).videoFilePath == path);
        }

        [Fact]
        public void SearchListsTheCachedVideosWithInfoAndFramesAndFindsANewOne()
        {
            string cache = MakeCache();
            using (YouMoveForm form = TestMedia.ShowForm(cache))
            {
                // The first Forward leaves Help for the Browser step; ForwardToChoice goes on from
                // there.
                form.navigatorUI.btForward.PerformClick();
                TestMedia.ForwardToChoice(form);

                ListView list = List(form);
                Assert.True(list.Visible);
                // Item names come from the listing order, and the extensionless video is named
                // Video_n.flv too. The names are sorted before comparing, so the test does not
                // depend on which file the search finds first.
                Assert.Equal(new[] { "Video_1.flv", "Video_2.flv" }, list.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(t => t));
                ListViewItem x = ItemOf(form, Path.Combine(cache, "x.flv"));
                Assert.StartsWith("Duration: 00:00:06.", x.SubItems[3].Text);
                Assert.Equal("Size: 320x240", x.SubItems[4].Text);
                // The size is in whole KB by integer division: a 5000 byte file shows "Dimension:
                // 4 KB".
                Assert.Equal("Dimension: " + new FileInfo(Path.Combine(cache, "x.flv")).Length / 1024 + " KB", x.SubItems[2].Text);
                ListViewItem cached = ItemOf(form, Path.Combine(cache, "sub", "cached"));
                Assert.StartsWith("Duration: 00:00:04.", cached.SubItems[3].Text);
                Assert.Equal("Size: 160x120", cached.SubItems[4].Text);
                // Each image list holds one frame per listed video, so two videos give two images
                // in every list.
                foreach (ImageList imageList in form.choiceVideoUI.imageLists)
                {
                    Assert.Equal(2, imageList.Images.Count);
                }
                // Forward stays off until a tile is selected; the next test shows it turning on.
                Assert.False(form.navigatorUI.btForward.Enabled);

                // The list is made again only when the cache's videos have changed.
                TestMedia.MakeFlv(Path.Combine(cache, "y.flv"), 3, "320x240");
                form.navigatorUI.btBack.PerformClick();
                TestMedia.ForwardToChoice(form);
                Assert.Equal(3, List(form).Items.Count);
                // The fourth image list gained the frame of y.flv, which shows that the frames
                // were made again for the new list.
                Assert.Equal(3, form.choiceVideoUI.imageLists[3].Images.Count);
            }
        }

        [Fact]
        public void SelectingATileGivesThePlayerItsFileAndEnablesForward()
        {
            string cache = MakeCache();
            using (YouMoveForm form = TestMedia.ShowForm(cache))
            {
                form.navigatorUI.btForward.PerformClick();
                TestMedia.ForwardToChoice(form);
                Panel panelPlayer = TestMedia.Field<Panel>(form.choiceVideoUI, "panelPlayerSwf");
                // The extensionless video is given to the player as a copy at this path, while
                // x.flv is given by its own path and the copy is then deleted.
                string copy = FlvVideo.TEMPPATH + "video.flv";

                ItemOf(form, Path.Combine(cache, "sub", "cached")).Selected = true;
                // Lets the selection event run before the player is inspected.
                Application.DoEvents();
                // Single checks that selecting a tile leaves exactly one player in the panel, not
                // one per selection.
                Control player = panelPlayer.Controls.OfType<AxShockwaveFlashObjects.AxShockwaveFlash>().Single();
                Assert.Contains("file=" + copy, player.Text);
                Assert.True(File.Exists(copy));
                Assert.True(form.navigatorUI.btForward.Enabled);

                ItemOf(form, Path.Combine(cache, "x.flv")).Selected = true;
                Application.DoEvents();
                player = panelPlayer.Controls.OfType<AxShockwaveFlashObjects.AxShockwaveFlash>().Single();
                Assert.Contains("file=" + Path.Combine(cache, "x.flv"), player.Text);
                Assert.False(File.Exists(copy));
            }
        }

        [Fact]
        public void ClearCacheDeletesTheVideosAndEmptiesTheList()
        {
            string cache = MakeCache();
            using (YouMoveForm form = TestMedia.ShowForm(cache))
            {
                form.navigatorUI.btForward.PerformClick();
                TestMedia.ForwardToChoice(form);
                Assert.Equal(2, List(form).Items.Count);

                TestMedia.Field<Button>(form.choiceVideoUI, "btClearCache").PerformClick();
                // The clear runs while panelWait is shown, so the test pumps the UI until the
                // panel is hidden.
                TestMedia.PumpUntil(() => !TestMedia.Field<Panel>(form.choiceVideoUI, "panelWait").Visible);

                Assert.Empty(List(form).Items);
                Assert.False(File.Exists(Path.Combine(cache, "x.flv")));
                Assert.False(File.Exists(Path.Combine(cache, "sub", "cached")));
                // Only the files that were listed as videos are deleted; the text file stays.
                Assert.True(File.Exists(Path.Combine(cache, "notes.txt")));
            }
        }

        [Fact]
        public void VideoInfoReadsDurationSizeAndFrameRateAndRefusesAText()
        {
            string folder = TestMedia.NewFolder();
            string video = TestMedia.MakeFlv(Path.Combine(folder, "v.flv"), 6, "320x240");
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not a video");

            VideoInfoItem info = new VideoInfo().GetVideoInfo(video);

            Assert.StartsWith("00:00:06.", info.duration);
            Assert.Equal("320x240", info.videoSize);
            // At 25 frames per second the 6 second video has 25 × 6 = 150 frames, and totSeconds
            // is the duration's whole seconds.
            Assert.Equal(25F, info.framerate);
            Assert.Equal(6, info.totSeconds);
            Assert.Equal(150, info.totFrames);
            Assert.Null(new VideoInfo().GetVideoInfo(text));
        }
    }
}
