using System;
using System.Collections;
using System.IO;
using YouMove.Properties;

namespace WinInternetCache.Video
{
    /// <summary>
    /// The Flash videos in the browser's cache folder.
    /// </summary>
    internal static class IECache
    {
        private static int hashCode;

        /// <summary>
        /// Tells the set of videos of the last GetFlvFiles apart; 0 when there were none.
        /// </summary>
        internal static int HashCode
        {
            get
            {
                return hashCode;
            }
        }

        /// <summary>
        /// The setting InternetCacheFolder, or the system's cache folder where it is empty.
        /// </summary>
        private static string CacheFolder
        {
            get
            {
                string folder = Settings.Default.InternetCacheFolder;
                if (folder == "")
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                }
                return folder;
            }
        }

        /// <summary>
        /// FileInfo of each video in the cache folder and its subfolders. Cached files often have
        /// no .flv extension, so a video is known by its content, which starts with "FLV".
        /// </summary>
        internal static ArrayList GetFlvFiles()
        {
            ArrayList files = new ArrayList();
            int hash = 0;
            string folder = CacheFolder;
            if (folder != "" && Directory.Exists(folder))
            {
                foreach (FileInfo fi in new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories))
                {
                    if (IsFlv(fi))
                    {
                        files.Add(fi);
                        hash = unchecked(hash + fi.FullName.GetHashCode());
                    }
                }
            }
            hashCode = hash;
            return files;
        }

        private static bool IsFlv(FileInfo fi)
        {
            try
            {
                using (FileStream stream = fi.OpenRead())
                {
                    byte[] signature = new byte[3];
                    return stream.Read(signature, 0, 3) == 3
                        && signature[0] == 'F' && signature[1] == 'L' && signature[2] == 'V';
                }
            }
            catch
            {
                // A file that can't be read, such as one still being written, is passed over.
                return false;
            }
        }

        /// <summary>
        /// Deletes the cache's videos; one that can't be deleted stays.
        /// </summary>
        internal static void ClearCache()
        {
            foreach (FileInfo fi in GetFlvFiles())
            {
                try { fi.Delete(); }
                catch { }
            }
        }
    }
}
