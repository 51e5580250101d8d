/*
 * Holds a bitmap that matches the PictureBox's display size, together with a Graphics that draws
 * into it and a Skalierer set to that pixel size and to the real ranges passed in. Initialisiere
 * must run before any drawing, because the properties return nothing until it does. Callers draw
 * through Grafik and then call Refresh to show the result.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Vierfarbenproblem
{
    public class Bild
    {
        private Skalierer S;          // liefert Skalierung
        private PictureBox PB;        // Ausgabebild
        public Bitmap BitMp;          // Bitmap
        private Graphics G;           // GDI-Grafikobjekt
        //...........................................................

        // Schreib- und Leseschutz

        public Skalierer Skalierr { set { } get { return S; } }
        public PictureBox PictureBx { set { } get { return PB; } }
        public Graphics Grafik { set { } get { return G; } }
        //...........................................................

        // Konstruktor

        public Bild()
        {

        }
        //...........................................................

        public void Initialisiere(PictureBox ZielPicBox, int reX0, int reX1, int reY0, int reY1)
        {
            PB = ZielPicBox;
            BitMp = new Bitmap(PB.DisplayRectangle.Width, PB.DisplayRectangle.Height);
            G = Graphics.FromImage(BitMp);
            S = new Skalierer();
            S.SetPixelSize(BitMp);
            S.SetReellSize(reX0, reX1, reY0, reY1);
        }
        //...........................................................

        public void Refresh()
        {
            // The bitmap is assigned again on every call, so the box shows the current drawing
            // state. DoEvents lets the form repaint while long drawing loops, such as the fills in
            // Karte, are still running.
            PB.Image = BitMp;
            PB.Refresh();
            Application.DoEvents();
        }
    }
}
