// Stand-in for the Flash Player ActiveX control (AxShockwaveFlashObjects.AxShockwaveFlash), which
// can't be had here (and Mono's AxHost throws when its window is made). It is a plain Control
// that keeps the movie it is given and shows the movie's file name; it plays nothing.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private string _movie = "";

        public AxHost.State OcxState { get; set; }

        public string Movie
        {
            get { return _movie; }
            set { _movie = value ?? ""; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawString(Path.GetFileName(_movie), Font, Brushes.Black, ClientRectangle);
        }
    }
}
