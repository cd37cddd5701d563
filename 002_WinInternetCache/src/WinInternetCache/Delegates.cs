using System.Drawing;
using System.Windows.Forms;

namespace WinInternetCache
{
    // Worker threads hand these to Invoke, so that the controls change on the UI thread.
    internal delegate void DelegateShowWaitPanel();
    internal delegate void DelegateShowVideoList();
    internal delegate void DelegateInitializeElements();
    internal delegate void DelegateAddElements(Image[] img, ListViewItem item);
    internal delegate void DelegateEndConvert();
    internal delegate void DelegateShowProgress(string text);
}
