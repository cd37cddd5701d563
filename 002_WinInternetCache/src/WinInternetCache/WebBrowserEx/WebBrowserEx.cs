namespace WinInternetCache.WebBrowserEx
{
    /// <summary>
    /// The browser of the Browser step.
    /// </summary>
    internal class WebBrowserEx : System.Windows.Forms.WebBrowser
    {
    }
}
