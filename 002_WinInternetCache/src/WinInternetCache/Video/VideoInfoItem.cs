using System;
using System.Drawing;
using WinInternetCache.UI;

namespace WinInternetCache.Video
{
    /// <summary>
    /// What is known of one cached video: its file, what ffmpeg tells of it, and its frames.
    /// </summary>
    internal class VideoInfoItem
    {
        internal string videoFilePath;
        internal string duration;
        internal string videoSize;
        internal float framerate;
        internal int totFrames;
        internal int totSeconds;
        /// <summary>
        /// One frame for each of the Choice page's image lists, in their order.
        /// </summary>
        internal Image[] images = new Image[ChoiceVideoUI.TotImageList];

        internal VideoInfoItem(string videoFilePath, string duration, DateTime dur)
        {
            this.videoFilePath = videoFilePath;
            this.duration = duration;
            this.totSeconds = (int)dur.TimeOfDay.TotalSeconds;
        }
    }
}
