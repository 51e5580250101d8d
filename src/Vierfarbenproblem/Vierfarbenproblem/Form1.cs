/*
 * Main window: one Karte holds the map and Bild draws it into pictureBox1. Each button hands the
 * numeric settings to a Karte operation and then redraws through Zeichne. The checked radio
 * button's index is the pen number into the colour array F, which is passed with every colour
 * drawing. Clicks on the picture either fill the country under the pointer or, with cbKanten
 * checked, flip the nearest edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vierfarbenproblem
{
    public partial class Form1 : Form
    {
        private Karte K = new Karte();                          // Landkarte mit allen Jobs
        private Bild B = new Bild();                            // Ausgabe in pictureBox1
        private IOZufallsObjekt ZF = new IOZufallsObjekt();     // Zufall f. Zufallskarte
        /// <summary>
        /// Index 0 is the empty colour and 1..4 are the pen colours, so the indices must line up
        /// with the Stifte order.
        /// </summary>
        private Color[] F = { Color.Black, Color.Red, Color.Green, Color.Blue, Color.Orange };  // 0 = leer
        private RadioButton[] Stifte;                           // Stiftwahl 0..4
        //...........................................................

        public Form1()
        {
            InitializeComponent();
            Stifte = new RadioButton[] { rbLeer, rbFarbe1, rbFarbe2, rbFarbe3, rbFarbe4 };
            for (int f = 1; f <= 4; f++) Stifte[f].BackColor = F[f];
        }
        //...........................................................

        private void Form1_Load(object sender, EventArgs e)
        {
            // Sets the pen before the first map is built, so Karte starts with the pen of
            // rbFarbe1, which the designer checks.
            Stift_CheckedChanged(null, null);
            btnZufall_Click(null, null);
        }
        //...........................................................
        // Karte neu zeichnen

        private void Zeichne()
        {
            // X runs from 1 to maxX and Y from 0 to maxY - 1. The raster is drawn first, the fill
            // next and the edges last, so borders stay visible over the colours.
            B.Initialisiere(pictureBox1, 1, K.maxX, 0, K.maxY - 1);
            K.ZeichneRaster(B);
            K.ZeichneFuellung(B, F);
            K.ZeichneKanten(B);
        }
        //...........................................................

        private void Stift_CheckedChanged(object sender, EventArgs e)
        {
            // The pen number is the index of the checked button; for example rbFarbe3 gives 3,
            // which selects F[3].
            K.LegeFuellstiftFest(Array.FindIndex(Stifte, r => r.Checked), F);
        }
        //...........................................................

        private void btnZufall_Click(object sender, EventArgs e)
        {
            K.ZufallsFuellung((int)numBreite.Value, (int)numHoehe.Value, (int)numLand.Value, ZF);
            // Edges are derived from the random fill before the fill is cleared, so the new map
            // shows its countries uncoloured.
            K.KantenAusFuellung(); K.LeereFuellung();
            Zeichne();
        }
        //...........................................................

        private void btnBild_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            K.KonstruiereAusBild(new Bitmap(openFileDialog1.FileName), (int)numBreite.Value, (int)numHoehe.Value);
            K.KantenAusAktivierung((int)numSchwelle.Value);
            Zeichne();
        }
        //...........................................................

        private void btnFoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            K.KonstruiereAusFoto(new Bitmap(openFileDialog1.FileName), (int)numBreite.Value, (int)numHoehe.Value,
                (int)numStufen.Value, (int)numWeich.Value);
            Zeichne();
        }
        //...........................................................

        private void btnLaden_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            K.DateiLaden(openFileDialog1.FileName);
            Zeichne();
        }
        //...........................................................

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) K.DateiSpeichern(saveFileDialog1.FileName);
        }
        //...........................................................

        private void btnPruefen_Click(object sender, EventArgs e)
        {
            int s = K.KartenStatus();
            lblStatus.Text = new string[] { "Karte unvollendet", "Karte OK", "Karte defekt" }[s];
            if (s == 2) K.ZeigeFehler(B, F);                    // Fehlerstelle markieren
        }
        //...........................................................

        private void btnKorrigieren_Click(object sender, EventArgs e)
        {
            K.KorrigiereKarte(B, F, cbLangsam.Checked);
            Stift_CheckedChanged(null, null);                   // Korrektur laesst Stift auf 0
        }
        //...........................................................
        // Klick: Land fuellen oder naechste Kante umschalten

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!cbKanten.Checked)
            {
                // ReellX and ReellY turn the click pixel into the field indices that Fuellen
                // takes.
                K.Fuellen(B.Skalierr.ReellX(e.X), B.Skalierr.ReellY(e.Y), B, cbLangsam.Checked);
                K.ZeichneKanten(B);                             // Fuellung uebermalt Kanten
                return;
            }
            double ex = B.Skalierr.ReellXexakt(e.X); double ey = B.Skalierr.ReellYexakt(e.Y);
            int kx = (int)Math.Round(ex); int ky = (int)Math.Round(ey);
            // The nearer grid line wins. At ex = 3.1, ey = 5.6 the vertical line x = 3 is 0.1 away
            // and the horizontal line y = 6 is 0.4 away, so the vertical part of field (3, 6)
            // toggles.
            if (Math.Abs(ex - kx) < Math.Abs(ey - ky))
                K.FlippeKante(kx, (int)ey + 1, 1, 0);          // senkrechte Linie
            else
                K.FlippeKante((int)ex, ky, 2, 0);              // waagrechte Linie
            // A click near the outer border may flip a frame edge, so ErzeugeRahmen sets the frame
            // again before the redraw.
            K.ErzeugeRahmen();
            Zeichne();
        }
    }
}
