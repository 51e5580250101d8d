/*
 * Exercises Karte through its public operations and checks the results by counting fill colours
 * and by reading the edge rows back out of a saved file. Zweiteilung builds a map with one
 * vertical border, and Zeichenflaeche gives Bild an offscreen PictureBox to draw on. Streifen
 * makes a test image with a black stripe. In the edge rows, character x of row y is ' ', '|', '_'
 * or 'L', where 'L' carries both the vertical and the horizontal part.
 */
using System.Drawing;
using System.IO;
using System.Linq;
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
            // Setting (modus 1) the vertical part of column g in every row splits the frame-only
            // map into columns 1..g-1 and g..w.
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

        // Kantenzeilen der Karte, wie DateiSpeichern sie schreibt: [y][x]
        private static string[] Kanten(Karte K)
        {
            string p = Path.GetTempFileName();
            K.DateiSpeichern(p);
            // Skips the two leading lines and keeps the maxY + 1 edge rows that follow.
            return File.ReadAllLines(p).Skip(2).Take(K.maxY + 1).ToArray();
        }

        // weisses Bild 100 x 80 mit schwarzem Streifen ab x0
        private static Bitmap Streifen(int x0, int breite)
        {
            Bitmap P = new Bitmap(100, 80);
            using (Graphics G = Graphics.FromImage(P))
            {
                G.Clear(Color.White);
                G.FillRectangle(Brushes.Black, x0, 0, breite, 80);
            }
            return P;
        }

        [Fact]
        public void ZufallskarteHatRahmenInnereGrenzenUndLeereFuellung()
        {
            Karte K = Zufallskarte(12, 8, 6);
            string[] R = Kanten(K);
            Assert.Equal(0, K.KartenStatus());
            Assert.Equal(K.FarbFeld.Length, Anzahl(K, 0));
            // Rows 0 and h hold the horizontal frame, and columns 1 and w + 1 hold the vertical
            // frame.
            for (int x = 1; x <= 12; x++) { Assert.Contains(R[0][x], "_L"); Assert.Contains(R[8][x], "_L"); }
            for (int y = 1; y <= 8; y++) { Assert.Contains(R[y][1], "|L"); Assert.Contains(R[y][13], "|L"); }
            // At least one interior row must carry a border in columns 2..12, so the random fill
            // left borders inside the frame.
            Assert.Contains(R.Skip(1).Take(7), z => z.Substring(2, 11).Trim() != "");
        }

        [Fact]
        public void GespeicherteKarteWirdGleichGelesen()
        {
            Karte K = Zufallskarte(12, 8, 6);
            K.LegeFuellstiftFest(2, F); K.FuelleUnsichtbar(3, 3);
            string p1 = Path.GetTempFileName(), p2 = Path.GetTempFileName();
            K.DateiSpeichern(p1);
            Karte L = new Karte(); L.DateiLaden(p1); L.DateiSpeichern(p2);
            // The file line at index 2 + 3 + 9 must contain the pen 2 that was filled at (3,3).
            // The second save of the reloaded map must match the first exactly.
            Assert.Contains("2", File.ReadAllLines(p1)[2 + 3 + 9]);
            Assert.Equal(File.ReadAllText(p1), File.ReadAllText(p2));
        }

        [Fact]
        public void KorrekturEinerGeladenenKarteLeertDasGanzeLand()
        {
            Karte K = Zweiteilung(60, 40, 46);                  // links 1800, rechts 600 Felder
            // Both countries get pen 1 across their shared border, so the reloaded map reports
            // status 2.
            K.LegeFuellstiftFest(1, F); K.FuelleUnsichtbar(1, 1); K.FuelleUnsichtbar(60, 40);
            string p = Path.GetTempFileName();
            K.DateiSpeichern(p);
            Karte L = new Karte(); L.DateiLaden(p);
            Assert.Equal(2, L.KartenStatus());
            L.KorrigiereKarte(Zeichenflaeche(L), F, false);
            Assert.NotEqual(2, L.KartenStatus());
            // Field (1,1) lies far from the border yet becomes 0, so the correction clears the
            // whole left country and not only the fields at the conflict.
            Assert.Equal(0, L.FarbFeld[1, 1]);
            Assert.Equal(600, Anzahl(L, 1));                    // nur das rechte Land bleibt
        }

        [Fact]
        public void FuellenFaerbtEinGanzesLandBisZuSeinenGrenzen()
        {
            Karte K = Zweiteilung(60, 40, 46);                  // links 1800, rechts 600 Felder
            Bild B = Zeichenflaeche(K);
            K.LegeFuellstiftFest(2, F); K.Fuellen(1, 1, B, false);
            Assert.Equal(1800, Anzahl(K, 2));
            // Field (45, 40) is in the last column of the left country, and its centre is (45.5,
            // 39.5) because field y spans y-1..y. Its pixel must show pen 2.
            Assert.Equal(F[2].ToArgb(), B.BitMp.GetPixel(B.Skalierr.PixelX(45.5), B.Skalierr.PixelY(39.5)).ToArgb());
            K.LegeFuellstiftFest(3, F); K.FuelleUnsichtbar(60, 40);
            Assert.Equal(600, Anzahl(K, 3));
            Assert.Equal(1800, Anzahl(K, 2));
            // A border left of column 1 coincides with the frame, so all 200 x 200 = 40000 fields
            // form one country that a single fill must reach.
            Karte G = Zweiteilung(200, 200, 1);                // groesste Karte des Hauptfensters, ein Land
            G.LegeFuellstiftFest(4, F); G.FuelleUnsichtbar(1, 1);
            Assert.Equal(40000, Anzahl(G, 4));
        }

        // faerbt die vier Laender der Karte aus KartenStatusPrueftJedeKantenart, liefert KartenStatus
        private static int Faerbe(Karte K, params int[] f)
        {
            // (1,1) and (3,1) lie in row 1 on either side of the vertical border, and (1,2) and
            // (3,2) lie in row 2. Each call refills all four, which overwrites earlier colours.
            int[,] L = { { 1, 1 }, { 3, 1 }, { 1, 2 }, { 3, 2 } };
            for (int i = 0; i < 4; i++) { K.LegeFuellstiftFest(f[i], F); K.FuelleUnsichtbar(L[i, 0], L[i, 1]); }
            return K.KartenStatus();
        }

        [Fact]
        public void KartenStatusPrueftJedeKantenart()
        {
            Karte K = Zweiteilung(4, 2, 3);
            for (int x = 1; x <= 4; x++) K.FlippeKante(x, 1, 2, 1);   // vier Laender zu 2 x 1 Feldern
            // Pen 0 leaves one country empty, so the map is unfinished (0). In the next line equal
            // colours only meet diagonally, which counts as OK (1).
            Assert.Equal(0, Faerbe(K, 1, 2, 2, 0));
            Assert.Equal(1, Faerbe(K, 1, 2, 2, 1));
            Assert.Equal(2, Faerbe(K, 1, 1, 2, 3));             // gleich ueber '|'
            Assert.Equal(2, Faerbe(K, 1, 2, 1, 3));             // gleich ueber '_'
        }

        [Fact]
        public void KarteAusBildZiehtGrenzenNurEntlangDerLinie()
        {
            Karte K = new Karte();
            // With ten fields over 100 pixels, the stripe at pixels 49 and 50 lies where field 5
            // meets field 6, so column 6 must get a vertical border. Column 5 is not checked.
            K.KonstruiereAusBild(Streifen(49, 2), 10, 8);
            K.KantenAusAktivierung(10);
            string[] R = Kanten(K);
            for (int y = 1; y <= 7; y++)
            {
                Assert.Equal('|', R[y][6]);
                Assert.Equal("", R[y].Substring(2, 3).Trim() + R[y].Substring(7, 4).Trim());
            }
            K.KantenAusAktivierung(1000);                       // Schwelle ueber der Aktivierung
            // With the threshold above the activation, no border may remain in columns 2..10 of
            // rows 1..7.
            Assert.All(Kanten(K).Skip(1).Take(7), z => Assert.Equal("", z.Substring(2, 9).Trim()));
        }

        [Fact]
        public void KarteAusFotoTrenntHellUndDunkel()
        {
            Karte K = new Karte();
            // Pixels 0..49 are black and the rest white; the map is built with 4 levels and blur
            // 1.
            K.KonstruiereAusFoto(Streifen(0, 50), 10, 8, 4, 1);
            string[] R = Kanten(K);
            for (int y = 1; y <= 7; y++)
            {
                Assert.Contains(R[y][6], "|L");
                Assert.Contains(R[y][5], "|L");                 // Weichzeichner: Uebergang in Stufen
                Assert.Equal("", R[y].Substring(2, 3).Trim());   // keine Grenze in der dunklen Haelfte
            }
            Assert.Equal(K.FarbFeld.Length, Anzahl(K, 0));
        }

        [Fact]
        public void FlippeKanteNachModusUndRahmenSchliessen()
        {
            Karte K = Zweiteilung(4, 2, 3);                     // Feld (2,1) ohne Kante
            // Each step flips the edge of field (2,1) and names the expected character. Part 1 is
            // '|' and part 2 is '_'. Modus 0 toggles a part, 1 sets it and 2 clears it.
            var Schritte = new (int k, int modus, char kante)[] {
                (1, 2, ' '), (1, 1, '|'), (1, 1, '|'), (2, 0, 'L'), (1, 2, '_'), (2, 1, '_'),
                (1, 0, 'L'), (2, 2, '|'), (1, 0, ' '), (2, 2, ' '), (2, 1, '_'), (2, 0, ' ') };
            foreach (var s in Schritte)
            {
                K.FlippeKante(2, 1, s.k, s.modus);
                Assert.Equal(s.kante, Kanten(K)[1][2]);
            }
            string[] vorher = Kanten(K);
            // Changes four frame edges: left at (1,1), row 0 at (2,0), right at (5,2) and row 2 at
            // (3,2). ErzeugeRahmen must restore exactly the earlier rows.
            K.FlippeKante(1, 1, 1, 2); K.FlippeKante(2, 0, 2, 2); K.FlippeKante(5, 2, 1, 0); K.FlippeKante(3, 2, 2, 0);
            Assert.NotEqual(vorher, Kanten(K));
            K.ErzeugeRahmen();
            Assert.Equal(vorher, Kanten(K));
        }
    }
}
