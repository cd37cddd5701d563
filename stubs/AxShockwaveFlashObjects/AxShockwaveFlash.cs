// Stand-in for the Flash ActiveX player control, which can't be had here. It plays nothing: it
// keeps the movie and the variables it is given and draws them as text.
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control
    {
        private string movie = "";
        private readonly StringBuilder variables = new StringBuilder();

        public bool Menu { get; set; }

        public void LoadMovie(int layer, string url)
        {
            movie = url;
            variables.Length = 0;
            ShowState();
        }

        public void SetVariable(string name, string value)
        {
            variables.AppendLine(name + "=" + value);
            ShowState();
        }

        private void ShowState()
        {
            Text = "Flash player stand-in\r\nmovie: " + movie + "\r\n" + variables;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Text, Font, Brushes.Black, ClientRectangle);
        }
    }
}
