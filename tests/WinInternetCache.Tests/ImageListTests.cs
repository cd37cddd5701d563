/*
 * Checks the two shared image lists by count and by the size of their last frame: 18 browser
 * frames of 16x16 and 10 bar frames of 160x12.
 */
using Xunit;

namespace WinInternetCache.Tests
{
    public class ImageListTests
    {
        [Fact]
        public void ImageListHoldsTheBrowserAndBarFrames()
        {
            using (ResourcesLibrary.ImageList imageList = new ResourcesLibrary.ImageList())
            {
                Assert.Equal(18, imageList.imageListBrowser.Images.Count);
                Assert.Equal(new System.Drawing.Size(16, 16), imageList.imageListBrowser.Images[17].Size);
                Assert.Equal(10, imageList.imageListBar.Images.Count);
                Assert.Equal(new System.Drawing.Size(160, 12), imageList.imageListBar.Images[9].Size);
            }
        }
    }
}
