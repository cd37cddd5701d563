using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace WinInternetCache.Video
{
    /// <summary>
    /// Reads a video's info and grabs its frames with ffmpeg, keeping what it made by video path.
    /// </summary>
    internal class Snapshot
    {
        private Dictionary<string, VideoInfoItem> items = new Dictionary<string, VideoInfoItem>();

        /// <summary>
        /// Null when ffmpeg can't read the video. The frames are spread over the video, at 1/5,
        /// 2/5, 3/5 and 4/5 of its length; one that can't be had stays null.
        /// </summary>
        internal VideoInfoItem Generate(string videoPath, string imagesTempFile)
        {
            VideoInfoItem item;
            if (items.TryGetValue(videoPath, out item))
            {
                return item;
            }
            item = new VideoInfo().GetVideoInfo(videoPath);
            if (item == null)
            {
                return null;
            }
            for (int i = 0; i < item.images.Length; i++)
            {
                float position = item.totSeconds * (i + 1) / (float)(item.images.Length + 1);
                File.Delete(imagesTempFile);
                Process p = VideoConvert.StartEncoder(string.Format(CultureInfo.InvariantCulture,
                    "-ss {0} -i \"{1}\" -vframes 1 -s 100x75 -f image2pipe -vcodec bmp -y \"{2}\"",
                    position, videoPath, imagesTempFile));
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                p.Close();
                try
                {
                    using (Image frame = Image.FromFile(imagesTempFile))
                    {
                        item.images[i] = new Bitmap(frame);
                    }
                }
                catch { }
            }
            items[videoPath] = item;
            return item;
        }

        internal void ClearCache()
        {
            items.Clear();
        }
    }
}
