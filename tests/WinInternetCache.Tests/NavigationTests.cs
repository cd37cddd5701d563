/*
 * Tests the navigator and the Browser page. Moving forward and back swaps the step's page in the
 * form's Controls, shows that step's label and turns Back on or off, and the browser's progress is
 * kept within the bar. A second test reads the private HOMEPAGE constant and calls the private
 * ReplaceUrl through reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using WinInternetCache.UI;
using Xunit;

namespace WinInternetCache.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void StartsOnHelpThenForwardShowsBrowserAndBackShowsHelp()
        {
            // An empty cache path is enough, as these steps never search the cache.
            using (YouMoveForm form = TestMedia.ShowForm(""))
            {
                NavigatorUI navigator = form.navigatorUI;
                Assert.Equal(Step.Help, navigator.CurrentStep);
                Assert.False(navigator.btBack.Enabled);
                Assert.True(form.Controls.Contains(form.helpUI));
                Assert.True(TestMedia.Field<Label>(navigator, "labelStepHelp").Visible);

                navigator.btForward.PerformClick();
                Assert.Equal(Step.Browser, navigator.CurrentStep);
                Assert.True(form.Controls.Contains(form.browserUI));
                Assert.False(form.Controls.Contains(form.helpUI));
                Assert.True(TestMedia.Field<Label>(navigator, "labelStepBrowser").Visible);
                Assert.False(TestMedia.Field<Label>(navigator, "labelStepHelp").Visible);
                Assert.True(navigator.btBack.Enabled);

                // The browser reports a load past its maximum, then -1 once it has ended.
                TestMedia.Call(form.browserUI, "webBrowser1_ProgressChanged", null, new WebBrowserProgressChangedEventArgs(150, 100));
                // A progress of 150 against a maximum of 100 shows 100 on the bar, and -1 resets
                // it to 0.
                Assert.Equal(100, form.toolStripProgressBar1.Value);
                TestMedia.Call(form.browserUI, "webBrowser1_ProgressChanged", null, new WebBrowserProgressChangedEventArgs(-1, 100));
                Assert.Equal(0, form.toolStripProgressBar1.Value);

                navigator.btBack.PerformClick();
                Assert.Equal(Step.Help, navigator.CurrentStep);
                Assert.True(form.Controls.Contains(form.helpUI));
                Assert.False(form.Controls.Contains(form.browserUI));
                Assert.True(TestMedia.Field<Label>(navigator, "labelStepHelp").Visible);
                Assert.False(navigator.btBack.Enabled);
            }
        }

        [Fact]
        public void ReplaceUrlGivesTheGotoTargetOfAStartPageLink()
        {
            string homePage = (string)typeof(BrowserUI).GetField("HOMEPAGE", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            MethodInfo replaceUrl = typeof(BrowserUI).GetMethod("ReplaceUrl", BindingFlags.Static | BindingFlags.NonPublic);

            // The goto parameter is URL-decoded: "%3a" becomes ":" and "%2f" becomes "/".
            Assert.Equal("http://www.youtube.com/",
                replaceUrl.Invoke(null, new object[] { homePage + "?ID=evvotec&goto=http%3a%2f%2fwww.youtube.com%2f" }));
            // A start page link without goto gives an empty string.
            Assert.Equal("", replaceUrl.Invoke(null, new object[] { homePage + "?ID=evvotec" }));
        }
    }
}
