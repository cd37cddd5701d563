namespace WinInternetCache.Video
{
    /// <summary>
    /// The devices, in the order of the Convert page's list.
    /// </summary>
    internal enum VideoProfile
    {
        VP_6600,
        VP_N80,
        VP_iPod,
        VP_X50v,
        VP_PSP
    }
}
