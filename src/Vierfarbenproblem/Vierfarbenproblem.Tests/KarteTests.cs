using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Vierfarbenproblem.Tests
{
    public class KarteTests
    {
        private static readonly Color[] F = { Color.Black, Color.Red, Color.Green, Color.Blue, Color.Orange };

        // Zufallskarte wie im Hauptfenster
        private static Karte Zufallskarte(int mx, int my, int mf)
        {
            Karte K = new Karte();
            K.ZufallsFuellung(mx, my, mf, new IOZufallsObjekt(7));
            K.KantenAusFuellung(); K.LeereFuellung();
            return K;
        }

        // leere Karte w x h mit einer senkrechten Grenze links von Spalte g
        private static Karte Zweiteilung(int w, int h, int g)
        {
            Karte K = new Karte();
            K.ZufallsFuellung(w, h, w * h, new IOZufallsObjekt(7));
            K.LeereFuellung(); K.KantenAusFuellung();          // nur der Rahmen
            for (int y = 1; y <= h; y++) K.FlippeKante(g, y, 1, 1);
            return K;
        }

        // Bild auf einer nicht angezeigten PictureBox, skaliert wie im Hauptfenster
        private static Bild Zeichenflaeche(Karte K)
        {
            Bild B = new Bild();
            B.Initialisiere(new PictureBox { Size = new Size(300, 200) }, 1, K.maxX, 0, K.maxY - 1);
            return B;
        }

        private static int Anzahl(Karte K, int f)
        {
            int n = 0;
            foreach (int c in K.FarbFeld) if (c == f) n++;
            return n;
        }

        [Fact]
        public void GespeicherteKarteWirdGleichGelesen()
        {
            Karte K = Zufallskarte(12, 8, 6);
            K.LegeFuellstiftFest(2, F); K.FuelleUnsichtbar(3, 3);
            string p1 = Path.GetTempFileName(), p2 = Path.GetTempFileName();
            K.DateiSpeichern(p1);
            Karte L = new Karte(); L.DateiLaden(p1); L.DateiSpeichern(p2);
            Assert.Contains("2", File.ReadAllLines(p1)[2 + 3 + 9]);
            Assert.Equal(File.ReadAllText(p1), File.ReadAllText(p2));
        }

        [Fact]
        public void KorrekturEinerGeladenenKarteLeertDasGanzeLand()
        {
            Karte K = Zweiteilung(60, 40, 31);                  // links 1800 Felder
            K.LegeFuellstiftFest(1, F); K.FuelleUnsichtbar(1, 1); K.FuelleUnsichtbar(60, 40);
            string p = Path.GetTempFileName();
            K.DateiSpeichern(p);
            Karte L = new Karte(); L.DateiLaden(p);
            Assert.Equal(2, L.KartenStatus());
            L.KorrigiereKarte(Zeichenflaeche(L), F, false);
            Assert.NotEqual(2, L.KartenStatus());
            Assert.Equal(0, L.FarbFeld[1, 1]);
            Assert.Equal(60 * 40 - 30 * 40, Anzahl(L, 1));       // nur das rechte Land bleibt
        }
    }
}
