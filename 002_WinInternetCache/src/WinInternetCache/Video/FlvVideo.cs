/*
 * Fills a list view with thumbnails and details for each FLV file that IECache returns, and
 * rebuilds it only when IECache's hash code changes. ShowFlvVideoFromIECache first deletes old
 * .bin files from the temp folder and clears the list view and image lists. For each file it asks
 * Snapshot.Generate for a VideoInfoItem, fills in any missing frames, and adds one image to every
 * image list plus one ListViewItem. The clearing and adding go through choiceVideoUI.Invoke. Each
 * item's image index, count - 1, depends on every AddElements call adding images and items in
 * step.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WinInternetCache.UI;

namespace WinInternetCache.Video
{
    class FlvVideo
    {
        internal const string TOOLSDIR = "tools";
        internal static readonly string TOOLSDIRPATH = "";
        internal static readonly string TEMPPATH = "";
        static FlvVideo()
        {
           
            // The path is resolved against the current directory when the type first initializes.
            // It ends with a separator so that file names can be appended to it directly.
            TOOLSDIRPATH = Path.Combine(Environment.CurrentDirectory, TOOLSDIR) + Path.DirectorySeparatorChar;
            TEMPPATH = System.IO.Path.GetTempPath();
            // If the subfolder cannot be created, the append below is skipped and TEMPPATH stays
            // the plain system temp path.
            try
            {
                Directory.CreateDirectory(TEMPPATH + @"youmovetmp");
                TEMPPATH += @"youmovetmp" + Path.DirectorySeparatorChar;
            }
            catch { }
        }

        internal Snapshot snapshot = new Snapshot();

        private ListView listView1;
        internal ImageList[] imageFrameLists;
        private Font itemTitleFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);



        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="listview">ListView to host the item</param>
        /// <param name="imagelists">ImageList array to host the image captured</param>
        /// <param name="choiceVideoUI">User Interface</param>
        internal FlvVideo(ListView listview, ImageList[] imagelists, ChoiceVideoUI choiceVideoUI)
        {

            listView1 = listview;
            imageFrameLists = imagelists;
            this.choiceVideoUI = choiceVideoUI;
            // The delegates are built once so that Invoke can run these methods on choiceVideoUI's
            // thread.
            delegateAddElements = new DelegateAddElements(this.AddElements);
            delegateInitializeElements = new DelegateInitializeElements(this.InitializeElements);
        }

        internal DelegateInitializeElements delegateInitializeElements;

        internal void InitializeElements()
        {
            listView1.Items.Clear();
            for (int i = 0; i < imageFrameLists.Length; i++)
            {
                imageFrameLists[i].Images.Clear();
            }
        }

        internal DelegateAddElements delegateAddElements;
        internal void AddElements(Image[] img, ListViewItem item)
        {
            // img must have at least as many entries as there are image lists, because img[i] goes
            // into list i.
            for (int i = 0; i < imageFrameLists.Length; i++)
            {
                imageFrameLists[i].Images.Add(img[i]);
            }
            listView1.Items.Add(item);
        }
        /// <summary>
        /// Holds the hash of the last list that was fully built. It starts at 0, so the first call
        /// rebuilds the list unless IECache.HashCode is also 0.
        /// </summary>
        private int _hashcode = 0;
        private ChoiceVideoUI choiceVideoUI;

        /// <summary>
        /// Show the flv video from IECache
        /// </summary>
        internal void ShowFlvVideoFromIECache()
        {
            try
            {
                ArrayList fileinfoArray = IECache.GetFlvFiles();
                int hashcode = IECache.HashCode;

                if (_hashcode != hashcode)
                {
                    // Each .bin name holds the file index and the hash, for example 3_12345.bin
                    // for the fourth file. Old files are removed before new ones are written.
                    DeleteAllBinFiles(TEMPPATH);

                    try
                    {
                        choiceVideoUI.Invoke(delegateInitializeElements);
                    }
                    catch{}

                    int count = 0;

                    // Each file has its own try block, so a failure skips only that file.
                    for (int i = 0; i < fileinfoArray.Count; i++)
                    {
                        try
                        {
                            FileInfo fi = (FileInfo)fileinfoArray[i];

                            string imagesTempFile = TEMPPATH + i.ToString() + "_" + hashcode.ToString() +".bin";
                            VideoInfoItem videoInfoItem = snapshot.Generate(fi.FullName, imagesTempFile);


                            if (videoInfoItem != null)
                            {
                                // With no first frame, a single black bitmap the size of the first
                                // image list fills every slot.
                                if (videoInfoItem.images[0] == null)
                                {
                                    Image image = new Bitmap(imageFrameLists[0].ImageSize.Width, imageFrameLists[0].ImageSize.Height);
                                    Graphics g = Graphics.FromImage(image);
                                    g.Clear(Color.Black);
                                    g.Dispose();
                                    for (int t = 0; t < imageFrameLists.Length; t++)
                                    {
                                        videoInfoItem.images[t] = image;
                                    }
                                }
                                else
                                {
                                    // Otherwise any missing later frame reuses frame 0, so every
                                    // image list still gets an image.
                                    for (int t = 1; t < imageFrameLists.Length; t++)
                                    {
                                        if (videoInfoItem.images[t] == null) videoInfoItem.images[t] = videoInfoItem.images[0];
                                    }
                                }

                                // Integer division truncates the size, for example 1536 bytes
                                // becomes 1 KB.
                                long filesize = fi.Length / 1024;

                                // count rises only for files that produced a VideoInfoItem. This
                                // keeps the Video_N names without gaps and keeps count - 1 in line
                                // with the images added so far.
                                count++;
                                ListViewItem item = new ListViewItem(new String[] {
                                "Video_" + count.ToString() + ".flv",
                                fi.CreationTime.ToString(),
                                "Dimension: " + filesize.ToString() + " KB",
                                "Duration: " + videoInfoItem.duration,
                                "Size: " + videoInfoItem.videoSize
                            }, count - 1);


                                item.Tag = videoInfoItem;
                                item.Font = itemTitleFont;

                                try
                                {
                                    choiceVideoUI.Invoke(delegateAddElements, new object[] { videoInfoItem.images, item });
                                }
                                catch { }
                            }

                        }
                        catch { }

                    }

                    // The hash is stored only after the loop finishes. If an exception escapes
                    // earlier, the next call rebuilds the list again.
                    _hashcode = hashcode;

                }
            }
            catch (Exception ex)
            {
                string a = ex.Message;
            }



        }

        /// <summary>
        /// Only the top level of the folder is searched. A file that cannot be deleted is skipped,
        /// and the remaining files are still tried.
        /// </summary>
        internal void DeleteAllBinFiles(string directory)
        {
            DirectoryInfo d = new DirectoryInfo(directory);
            FileInfo[] fis = d.GetFiles("*.bin");


            foreach (FileInfo fi in fis)
            {

                try
                {

                    File.Delete(fi.FullName);
                }
                catch { }
            }

        }

    }
}
