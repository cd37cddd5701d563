namespace WinInternetCache.Video
{
    /// <summary>
    /// The chosen device profile and its encoder settings.
    /// </summary>
    internal static class VideoSettings
    {
        /// <summary>
        /// The MP4 family is written in fragments, so that a file the trial cap cuts short still
        /// plays.
        /// </summary>
        private const string FRAGMENTED = " -movflags frag_keyframe+empty_moov";

        internal static VideoProfile videoProfile;
        internal static float fps;
        internal static string fileFilter;
        /// <summary>
        /// ffmpeg's output options for the profile; VideoConvert adds the frame rate.
        /// </summary>
        internal static string encoderOptions;

        internal static void SetVideoProfile(int index)
        {
            videoProfile = (VideoProfile)index;
            switch (videoProfile)
            {
                case VideoProfile.VP_6600:
                    fps = 15F;
                    fileFilter = "3GP video (*.3gp)|*.3gp";
                    encoderOptions = "-f 3gp -vcodec h263 -s 176x144 -b:v 128k -acodec aac -ar 8000 -ac 1 -b:a 16k" + FRAGMENTED;
                    break;

                case VideoProfile.VP_N80:
                    fps = 25F;
                    fileFilter = "MP4 video (*.mp4)|*.mp4";
                    encoderOptions = "-f mp4 -vcodec mpeg4 -s 320x240 -b:v 384k -acodec aac -ar 44100 -ac 2 -b:a 96k" + FRAGMENTED;
                    break;

                case VideoProfile.VP_iPod:
                    fps = 25F;
                    fileFilter = "MP4 video (*.mp4)|*.mp4";
                    encoderOptions = "-f mp4 -vcodec mpeg4 -s 320x240 -b:v 768k -acodec aac -ar 44100 -ac 2 -b:a 128k" + FRAGMENTED;
                    break;

                case VideoProfile.VP_X50v:
                    fps = 25F;
                    fileFilter = "Windows Media video (*.wmv)|*.wmv";
                    encoderOptions = "-f asf -vcodec wmv2 -s 320x240 -b:v 384k -acodec wmav2 -ar 44100 -b:a 64k";
                    break;

                case VideoProfile.VP_PSP:
                    fps = 29.97F;
                    fileFilter = "MP4 video (*.mp4)|*.mp4";
                    encoderOptions = "-f psp -vcodec mpeg4 -s 480x272 -b:v 768k -acodec aac -ar 48000 -ac 2 -b:a 128k" + FRAGMENTED;
                    break;
            }
        }
    }
}
