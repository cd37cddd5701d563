namespace WinInternetCache
{
    /// <summary>
    /// The wizard's steps in order. Help is the default value, so the navigator starts there.
    /// </summary>
    internal enum Step
    {
        Help,
        Browser,
        Choice,
        Convert
    }
}
