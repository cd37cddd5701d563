using System.Drawing;
using System.Windows.Forms;

namespace WinInternetCache.UI
{
    /// <summary>
    /// A device's preview on the Convert page: the chosen video's frames at the size of the
    /// device's screen, shown in the device's picture box.
    /// </summary>
    internal class CModel
    {
        internal PictureBox pictureBox;
        /// <summary>
        /// The item's frame from each of the Choice page's image lists, in their order.
        /// </summary>
        internal ImageList imageSmallList;

        internal CModel(Size screen, PictureBox pictureBox, ImageList[] imageLists, int imageIndex)
        {
            this.pictureBox = pictureBox;
            imageSmallList = new ImageList();
            imageSmallList.ImageSize = screen;
            imageSmallList.ColorDepth = ColorDepth.Depth24Bit;
            foreach (ImageList imageList in imageLists)
            {
                imageSmallList.Images.Add(imageList.Images[imageIndex]);
            }
        }
    }
}
