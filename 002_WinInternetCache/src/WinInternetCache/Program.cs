/*
 * Entry point that runs the main form on a single-threaded apartment thread, as Windows Forms and
 * its ActiveX controls need.
 */
using System;
using System.Windows.Forms;

namespace WinInternetCache
{
    static class Program
    {
        internal const string APPLICATIONID = "goosub";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new YouMoveForm());
        }
    }
}
