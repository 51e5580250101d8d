/*
 * Keeps a grid map in two arrays of size (MaxX+1)×(MaxY+1). Kanten says, for each cell, whether it
 * is walled off from cell y+1 ('_'), from cell x-1 ('|'), from both ('L') or from neither (' ').
 * Farbe holds a color index per cell, where 0 means uncolored. A map is loaded from a file, or
 * built from a line image, a photo or random walks, the last two by labelling cells and placing
 * walls where labels differ. Colors are set with LegeFuellstiftFest followed by Fuellen or
 * FuelleUnsichtbar, KartenStatus checks them, and the drawing methods render into a Bild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Collections;

namespace Vierfarbenproblem
{
    public class Karte
    {
        // Klasse zur Erzeugung und Pflege einer Landkarte,
        // die durch horizontale und vertikale Kanten zwischen Feldern
        // und durch Farbwerte der Felder definiert ist


        private char[,] Kanten;                                 // X,Y Kantencodes ' ' _ | L
        private int[,] Farbe;                                   // X,Y in Feldkoordinaten
        private int MaxX, MaxY;                                 // Ausdehnung in Feldern
        private Brush Fuellstift;                               // Pinsel zur Flaechenfuellung
        private int FuellstiftNr;                               // Farbcode des Pinsels
        /// <summary>
        /// Counts of dark pixels around each grid point, written by KonstruiereAusBild and compared
        /// against a threshold in KantenAusAktivierung.
        /// </summary>
        private int[,] Akt;                                     // Interferenzpotential im Kantenzentrum
        /// <summary>
        /// Set by KartenStatus to the middle of the first conflicting edge; the value (0, 0) tells
        /// ZeigeFehler that there is nothing to mark.
        /// </summary>
        private double FehlerX, FehlerY;                        // Pos. der Farbfeldberuehrung
        /// <summary>
        /// Current nesting depth of Fuelle or FuelleUnsichtbar; each call decrements what it
        /// incremented, so a finished fill leaves the value unchanged. Above 1000, cells are
        /// deferred rather than recursed into.
        /// </summary>
        public int OffeneFueller;                               // Anz.Rekursionen f. Fuellung
        /// <summary>
        /// Cells are stored as y*MaxX+x and decoded with % and / MaxX; with MaxX 10, cell (3, 4)
        /// becomes 43.
        /// </summary>
        private ArrayList FuellToDo;                            // Befehlsstack

        //...........................................................
        // Schreib- und Leseschutz

        public int[,] FarbFeld { set { } get { return Farbe; } }
        public int maxX { set { } get { return MaxX; } }
        public int maxY { set { } get { return MaxY; } }
        //...........................................................

        // Konstruktor

        public Karte()
        {

        }

        //...........................................................
        // pruefe: 0 Karte unvollendet, 1 Karte OK, 2 Karte defekt
        public int KartenStatus()
        {
            // Only interior cells (1..Max-1) are scanned. The first pair of equal colors across a
            // wall returns 2 at once, even after uncolored cells were seen; otherwise the result
            // is 0 if any cell is 0, else 1.
            bool Unvollendet = false;
            FehlerX = 0; FehlerY = 0;
            for (int x = 1; x < MaxX; x++)
                for (int y = 1; y < MaxY; y++)
                {
                    if (Farbe[x, y] == 0) Unvollendet = true;
                    else
                    {          // pruefe Kantenbeachtung
                        // If Kanten[3,5] is 'L' and Farbe[3,5] equals Farbe[3,6], the stored point
                        // is (3.5, 5), the middle of the '_' line that ZeichneKanten draws from
                        // (3,5) to (4,5).
                        if ((("_L").Contains(Kanten[x, y].ToString())) && Farbe[x, y] == Farbe[x, y + 1])
                        { FehlerX = x + 0.5; FehlerY = y; return 2; }
                        if ((("|L").Contains(Kanten[x, y].ToString())) && Farbe[x, y] == Farbe[x - 1, y])
                        { FehlerX = x; FehlerY = y - 0.5; return 2; }
                    }
                }
            if (Unvollendet) return 0;
            return 1;
        }
        //...........................................................
        public void KorrigiereKarte(Bild B, Color[] F, bool p)
        {
            // For each pair with equal colors across a wall, the whole region of one cell is reset
            // to 0 so it can be colored again. The fill stops at walls and at cells that are
            // already 0. Walls are redrawn last because the fill rectangles paint over them.
            for (int x = 1; x < MaxX; x++)
                for (int y = 1; y < MaxY; y++)
                {
                    if (Farbe[x, y] != 0)
                    {          // pruefe Kantenbeachtung
                        if ((("_L").Contains(Kanten[x, y].ToString())) && Farbe[x, y] == Farbe[x, y + 1])
                        { LegeFuellstiftFest(0, F); Fuellen(x, y, B, p); }
                        if ((("|L").Contains(Kanten[x, y].ToString())) && Farbe[x, y] == Farbe[x - 1, y])
                        { LegeFuellstiftFest(0, F); Fuellen(x - 1, y, B, p); }
                    }
                }
            ZeichneKanten(B);
        }
        //...........................................................
        public void DateiLaden(string Pfad)
        {
            // Expects MaxX and MaxY on two lines, then MaxY+1 lines of MaxX+1 wall characters,
            // then MaxY+1 lines of one digit per cell, the layout DateiSpeichern writes. A short
            // line or a non-digit throws, and colors above 9 do not read back as written.
            TextReader tr = new StreamReader(Pfad);
            MaxX = Convert.ToInt32(tr.ReadLine());
            MaxY = Convert.ToInt32(tr.ReadLine());
            Kanten = new char[MaxX + 1, MaxY + 1];
            Farbe = new int[MaxX + 1, MaxY + 1];
            char[] Zeile;
            for (int y = 0; y <= MaxY; y++)
            {
                Zeile = tr.ReadLine().ToCharArray();
                for (int x = 0; x <= MaxX; x++)
                    Kanten[x, y] = Zeile[x];
            }
            for (int y = 0; y <= MaxY; y++)
            {
                Zeile = tr.ReadLine().ToCharArray();
                for (int x = 0; x <= MaxX; x++)
                    Farbe[x, y] = Convert.ToInt32(Zeile[x].ToString());
            }
            tr.Close();
        }
        //...........................................................
        public void DateiSpeichern(string Pfad)
        {
            TextWriter tw = new StreamWriter(Pfad);
            tw.WriteLine(MaxX.ToString());                      // Bildbreite
            tw.WriteLine(MaxY.ToString());                      // Bildhoehe
            for (int y = 0; y <= MaxY; y++)
            {
                for (int x = 0; x <= MaxX; x++)
                    tw.Write(Kanten[x, y]);
                tw.WriteLine("");
            }
            for (int y = 0; y <= MaxY; y++)
            {
                for (int x = 0; x <= MaxX; x++)
                    tw.Write(Farbe[x, y].ToString());
                tw.WriteLine("");
            }
            tw.Close();
        }
        //...........................................................
        public void ZeichneKanten(Bild B)
        {
            // Rows run only to MaxY-1. A '_' is drawn from real (x,y) to (x+1,y) and a '|' from
            // (x,y) to (x,y-1), the same points that KartenStatus reports.
            Pen P = new Pen(Color.White, 2);
            for (int x = 0; x <= MaxX; x++)
                for (int y = 0; y < MaxY; y++)
                {
                    if (("_L").Contains(Kanten[x, y].ToString()))
                        B.Grafik.DrawLine(P, B.Skalierr.PixelX(x), B.Skalierr.PixelY(y), B.Skalierr.PixelX(x + 1), B.Skalierr.PixelY(y));
                    if (("|L").Contains(Kanten[x, y].ToString()))
                        B.Grafik.DrawLine(P, B.Skalierr.PixelX(x), B.Skalierr.PixelY(y), B.Skalierr.PixelX(x), B.Skalierr.PixelY(y - 1));
                }
            B.Refresh();
        }
        //...........................................................
        public void ZeichneFuellung(Bild B, Color[] F)
        {
            // One brush per color index 0..4, so F needs at least five entries and every value in
            // Farbe must lie in 0..4, or the lookup throws. Cell (x,y) is placed at real (x, y-1).
            Brush[] FS = new SolidBrush[5];
            for (int f = 0; f <= 4; f++)
                FS[f] = new SolidBrush(F[f]);
            for (int x = 0; x <= MaxX; x++)
                for (int y = 0; y <= MaxY; y++)
                    B.Grafik.FillRectangle(FS[Farbe[x, y]], B.Skalierr.PixelX(x), B.Skalierr.PixelY(y - 1),
                      B.Skalierr.PixelX(2) + 1, B.Skalierr.PixelY(1) + 1);
        }
        //...........................................................
        public void ZeichneRaster(Bild B)
        {
            // Clears to black, then draws grey lines at every inner grid coordinate across the
            // full bitmap.
            B.Grafik.Clear(Color.Black);
            Pen P = new Pen(Color.FromArgb(255, 80, 80, 80));
            for (int x = 1; x <= MaxX - 1; x++)
                B.Grafik.DrawLine(P, B.Skalierr.PixelX(x), 0, B.Skalierr.PixelX(x), B.BitMp.Height);
            for (int y = 1; y <= MaxY - 1; y++)
                B.Grafik.DrawLine(P, 0, B.Skalierr.PixelY(y), B.BitMp.Width, B.Skalierr.PixelY(y));
        }
        //...........................................................
        public void ZeigeFehler(Bild B, Color[] F)
        {
            // Eight ring pairs are drawn, a yellow circle and a black one 4 px wider, with r going
            // from 5 down to 1.01 in steps of 0.57 (radius 50 px down to about 10 px), about 30 ms
            // apart. Fills and walls are then redrawn to erase them.
            if (FehlerX == 0 && FehlerY == 0) return;
            Pen P = new Pen(Color.Yellow, 2);
            Pen Pm = new Pen(Color.Black, 2);
            for (double r = 5; r > 0.5; r -= 0.57)
            {
                B.Grafik.DrawEllipse(P, (float)(B.Skalierr.PixelX(FehlerX) - 10 * r),
                                        (float)(B.Skalierr.PixelY(FehlerY) - 10 * r), (float)(20 * r), (float)(20 * r));
                B.Grafik.DrawEllipse(Pm, (float)(B.Skalierr.PixelX(FehlerX) - 10 * r - 2),
                                        (float)(B.Skalierr.PixelY(FehlerY) - 10 * r - 2), (float)(20 * r + 4), (float)(20 * r + 4));
                B.Refresh();
                Thread.Sleep(30);
            }
            Thread.Sleep(70);
            ZeichneFuellung(B, F);
            ZeichneKanten(B);
        }
        //...........................................................
        public void LegeFuellstiftFest(int fn, Color[] F)
        {
            // Must run before Fuellen or FuelleUnsichtbar: fn indexes F and is also the value
            // written into Farbe, which is why 0 clears cells.
            Fuellstift = new SolidBrush(F[fn]);
            FuellstiftNr = fn;
        }
        //...........................................................
        public void Fuellen(int x, int y, Bild B, bool p)
        {
            // Starts a new work list with the seed and keeps passing its first entry to Fuelle
            // until the list is empty. Fuelle removes cells it colors or finds already colored,
            // and adds cells it defers beyond depth 1000, so large regions finish over several
            // rounds that each start at low depth.
            FuellToDo = new ArrayList();
            FuellToDo.Add(y * MaxX + x);
            while (FuellToDo.Count > 0)
            {
                int fx = (int)FuellToDo[0] % MaxX; int fy = (int)FuellToDo[0] / MaxX;
                Fuelle(fx, fy, B, p);
            }
        }
        //...........................................................
        private void Fuelle(int x, int y, Bild B, bool p)
        {
            // A cell already in the fill color is dropped from the list; Remove deletes only its
            // first matching entry.
            if (Farbe[x, y] == FuellstiftNr)
            { FuellToDo.Remove(y * MaxX + x); return; }
            if (OffeneFueller > 1000)
            {
                FuellToDo.Add(y * MaxX + x);
                return;
            }
            OffeneFueller++;
            // With p set the picture is shown once per cell, so the spread of the fill can be
            // watched.
            if (p)
            {
                B.Refresh();
            }

            Farbe[x, y] = FuellstiftNr;
            FuellToDo.Remove(y * MaxX + x);
            B.Grafik.FillRectangle(Fuellstift, B.Skalierr.PixelX(x), B.Skalierr.PixelY(y - 1),
               B.Skalierr.PixelX(2) + 1, B.Skalierr.PixelY(1) + 1);
            // Neighbours are tried in the order x+1, y-1, x-1, y+1. A horizontal move is blocked
            // by the '|' or 'L' of the cell with the larger x, and a vertical move by the '_' or
            // 'L' of the cell with the smaller y. Indices are not checked, so a closed frame such
            // as the one ErzeugeRahmen builds must keep the fill inside the array.
            if (!("L|").Contains(Kanten[x + 1, y].ToString()) && Farbe[x + 1, y] != FuellstiftNr)
                Fuelle(x + 1, y, B, p);
            if (!("L_").Contains(Kanten[x, y - 1].ToString()) && Farbe[x, y - 1] != FuellstiftNr)
                Fuelle(x, y - 1, B, p);
            if (!("L|").Contains(Kanten[x, y].ToString()) && Farbe[x - 1, y] != FuellstiftNr)
                Fuelle(x - 1, y, B, p);
            if (!("L_").Contains(Kanten[x, y].ToString()) && Farbe[x, y + 1] != FuellstiftNr)
                Fuelle(x, y + 1, B, p);
            OffeneFueller--;
        }
        //...........................................................
        public void FuelleUnsichtbar(int x, int y)
        {
            // Same flood as Fuelle but only Farbe changes. The work list is reset only at depth 0,
            // so nested calls share it.
            if (Farbe[x, y] == FuellstiftNr) return;
            if (OffeneFueller == 0) FuellToDo = new ArrayList();
            if (OffeneFueller > 1000)
            {
                FuellToDo.Add(y * MaxX + x);
                return;
            }
            OffeneFueller++;
            Farbe[x, y] = FuellstiftNr;
            if (!("L|").Contains(Kanten[x + 1, y].ToString()) && Farbe[x + 1, y] != FuellstiftNr)
                FuelleUnsichtbar(x + 1, y);
            if (!("L_").Contains(Kanten[x, y - 1].ToString()) && Farbe[x, y - 1] != FuellstiftNr)
                FuelleUnsichtbar(x, y - 1);
            if (!("L|").Contains(Kanten[x, y].ToString()) && Farbe[x - 1, y] != FuellstiftNr)
                FuelleUnsichtbar(x - 1, y);
            if (!("L_").Contains(Kanten[x, y].ToString()) && Farbe[x, y + 1] != FuellstiftNr)
                FuelleUnsichtbar(x, y + 1);
            while (OffeneFueller == 1 && FuellToDo.Count > 0)
            {          // zurueckgestellte Felder nachholen wie in Fuellen
                // The outermost call (depth 1) takes deferred cells last-in first-out, and each
                // one starts a fresh shallow recursion.
                int f = (int)FuellToDo[FuellToDo.Count - 1]; FuellToDo.RemoveAt(FuellToDo.Count - 1);
                FuelleUnsichtbar(f % MaxX, f / MaxX);
            }
            OffeneFueller--;
        }
        //...........................................................
        public void KonstruiereAusBild(Bitmap P, int mx, int my)
        {
            // The grid gets one more column and row than mx and my. Akt is sized to cover ix+1 and
            // iy, which can reach MaxX and MaxY.
            MaxX = mx + 1; MaxY = my + 1;
            int px = P.Width; int py = P.Height;
            Akt = new int[MaxX + 1, MaxY + 1];

            for (int x = 0; x < px; x++)
                for (int y = 0; y < py; y++)
                {
                    // A green channel below 30 counts as a dark line pixel.
                    if (P.GetPixel(x, y).G < 30)
                    {          // schwarzes objekt

                        // Continuous grid coordinates are used: pixel 50 of 200 with MaxX 11 gives
                        // dx 2.75, ix 2 and fraction 0.75.
                        int ix = (int)((1.0 * x / px) * MaxX); int iy = (int)((1.0 * y / py) * MaxY) + 1;
                        double dx = (1.0 * x / px) * MaxX; double dy = (1.0 * y / py) * MaxY + 1;

                        // The two half-cell tests select one of the points (ix or ix+1, iy or
                        // iy-1). That point gains 3 in total across the three groups, its two
                        // neighbours in the square gain 1 each, and the opposite corner gains
                        // nothing.
                        if (dx - ix < 0.5 && dy - iy >= 0.5) Akt[ix, iy]++;
                        if (dx - ix >= 0.5 && dy - iy >= 0.5) Akt[ix + 1, iy]++;
                        if (dx - ix < 0.5 && dy - iy < 0.5) Akt[ix, iy - 1]++;
                        if (dx - ix >= 0.5 && dy - iy < 0.5) Akt[ix + 1, iy - 1]++;

                        if (dx - ix < 0.5) { Akt[ix, iy]++; Akt[ix, iy - 1]++; }
                        if (dx - ix >= 0.5) { Akt[ix + 1, iy]++; Akt[ix + 1, iy - 1]++; }

                        if (dy - iy < 0.5) { Akt[ix, iy - 1]++; Akt[ix + 1, iy - 1]++; }
                        if (dy - iy >= 0.5) { Akt[ix, iy]++; Akt[ix + 1, iy]++; }


                    }
                }
            // Only Farbe is reset; walls are built later from Akt by KantenAusAktivierung.
            LeereFuellung();
        }
        //...........................................................
        public void KonstruiereAusFoto(Bitmap P, int mx, int my, int s, int w)
        {
            MaxX = mx + 1; MaxY = my + 1;
            LeereFuellung(); LeereKanten();

            Skalierer Skl = new Skalierer();
            // Real x 1..MaxX and y 0..MaxY-1 are mapped onto the photo, so cell (x,y) averages the
            // pixels from PixelX(x) to PixelX(x+1) and from PixelY(y-1) to PixelY(y).
            Skl.SetPixelSize(P); Skl.SetReellSize(1, MaxX, 0, MaxY - 1);


            double w1, w2;
            for (int x = 1; x <= MaxX - 1; x++)
                for (int y = 1; y <= MaxY - 1; y++)
                {
                    w1 = 0; w2 = 0;

                    for (int x1 = Skl.PixelX(x); x1 < Skl.PixelX(x + 1); x1++)
                        for (int y1 = Skl.PixelY(y - 1); y1 < Skl.PixelY(y); y1++)
                        {
                            w1 += P.GetPixel(x1, y1).GetBrightness(); w2++;

                        }
                    // Mean brightness (0..1) times s gives a band number; with s 4, a mean of 0.6
                    // yields 2.
                    Farbe[x, y] = (int)((w1 / w2) * s);

                }
            // w blur passes merge small bands. Walls then go where neighbouring bands differ, and
            // the bands are cleared so the map starts uncolored.
            for (int d = 1; d <= w; d++) Weichzeichner();
            KantenAusFuellung(); LeereFuellung();



        }
        //...........................................................
        private void Weichzeichner()
        {
            // Each interior cell becomes the rounded mean of its 3×3 block read from the old
            // array, so updates do not feed into each other. Border cells end as 0. A block sum of
            // 13 gives 13/9 ≈ 1.44, which rounds to 1.
            int[,] W = new int[MaxX + 1, MaxY + 1];
            double d;
            for (int x = 1; x <= MaxX - 1; x++)
                for (int y = 1; y <= MaxY - 1; y++)
                {
                    d = 0;
                    for (int x1 = x - 1; x1 <= x + 1; x1++)
                        for (int y1 = y - 1; y1 <= y + 1; y1++)
                            d += Farbe[x1, y1];
                    W[x, y] = (int)Math.Round(d / 9);
                }
            Farbe = W;
        }
        //...........................................................
        public void KantenAusAktivierung(int s)
        {
            LeereKanten();
            LeereFuellung();

            // '|' is set where points (x,y) and (x,y-1) both exceed s, '_' where (x,y) and (x+1,y)
            // do, and 'L' where both hold. Akt must come from KonstruiereAusBild with the same
            // size.
            for (int x = 1; x <= MaxX - 1; x++)
                for (int y = 1; y <= MaxY - 1; y++)
                {
                    if (Akt[x, y] > s && Akt[x, y - 1] > s) Kanten[x, y] = '|';
                    if (Akt[x, y] > s && Akt[x + 1, y] > s)
                    {
                        if (Kanten[x, y] == '|') Kanten[x, y] = 'L';
                        else Kanten[x, y] = '_';
                    }
                }
            ErzeugeRahmen();
        }
        //...........................................................
        public void KantenAusFuellung()
        {
            // Force mode only adds walls: a label change toward x-1 adds the '|' part and one
            // toward y+1 adds the '_' part, which together merge into 'L'. Walls already present
            // stay.
            for (int x = 1; x <= maxX - 1; x++)
                for (int y = 1; y <= maxY - 1; y++)
                {
                    if (Farbe[x, y] != Farbe[x - 1, y]) FlippeKante(x, y, 1, 1);
                    if (Farbe[x, y] != Farbe[x, y + 1]) FlippeKante(x, y, 2, 1);

                }
            ErzeugeRahmen();
        }
        //...........................................................
        public void ZufallsFuellung(int mx, int my, int mf, IOZufallsObjekt ZF)
        {
            // Runs (mx*my)/mf + 1 random walks labelled 0, 1, 2 and so on, where later walks
            // overwrite earlier ones. Label 0 matches uncovered cells. With mx 20, my 10 and mf 25
            // there are 9 walks. Farbe then holds labels rather than colors.
            MaxX = mx + 1; MaxY = my + 1;
            LeereKanten(); LeereFuellung();

            for (int f = 0; f <= (mx * my) / mf; f++)
                FuellWalk(mf, f, ZF);
        }
        //...........................................................
        private void FuellWalk(int ml, int f, IOZufallsObjekt ZF)
        {
            // The length lies between 80% and 100% of ml, and the start is a random interior cell.
            // Each step labels the current cell and then tries one of four directions. A move out
            // of the interior is skipped, and the cell reached after the last step is left
            // unlabelled.
            int l = ZF.Ganzzahl((int)(0.8 * ml), ml);
            int x = ZF.Ganzzahl(1, MaxX - 1); int y = ZF.Ganzzahl(1, MaxY - 1);
            int rw = 0;
            for (int s = 1; s <= l; s++)
            {
                Farbe[x, y] = f;
                rw = ZF.Ganzzahl(0, 3);
                if (rw == 0 && x < MaxX - 1) x++;
                else if (rw == 1 && y > 1) y--;
                else if (rw == 2 && x > 1) x--;
                else if (rw == 3 && y < MaxY - 1) y++;
            }
        }
        //...........................................................
        // erzeuge Randkanten
        public void ErzeugeRahmen()
        {
            // Row 0 and column MaxX are overwritten with '_' and '|'. Row MaxY-1 and column 1 keep
            // any existing wall of the other kind by becoming 'L'. Together these enclose cells
            // 1..MaxX-1 by 1..MaxY-1.
            for (int x = 0; x <= MaxX; x++)
            {
                Kanten[x, 0] = '_';
                if (("|L").Contains(Kanten[x, MaxY - 1].ToString()))
                    Kanten[x, MaxY - 1] = 'L';
                else
                    Kanten[x, MaxY - 1] = '_';
            }
            for (int y = 0; y <= MaxY; y++)
            {
                Kanten[maxX, y] = '|';
                if (("_L").Contains(Kanten[1, y].ToString()))
                    Kanten[1, y] = 'L';
                else
                    Kanten[1, y] = '|';
            }
        }
        //...........................................................
        // Kantenflip k 1 = horiz, 2 = vert, modus 0 free, 1 force, 2 remove
        public void FlippeKante(int x, int y, int k, int modus)
        {
            // k 1 changes the '|' part (wall toward x-1) and k 2 the '_' part (wall toward y+1).
            // modus 1 only adds, 2 only removes, and 0 toggles. For example, k 1 on '_' gives 'L',
            // and k 2 on 'L' with modus 0 or 2 gives '|'.
            if (k == 1)
            {
                if (Kanten[x, y] == 'L' && modus != 1) { Kanten[x, y] = '_'; return; }
                if (Kanten[x, y] == '_' && modus != 2) { Kanten[x, y] = 'L'; return; }
                if (Kanten[x, y] == '|' && modus != 1) { Kanten[x, y] = ' '; return; }
                if (Kanten[x, y] == ' ' && modus != 2) { Kanten[x, y] = '|'; return; }
            }
            else
            {
                if (Kanten[x, y] == 'L' && modus != 1) { Kanten[x, y] = '|'; return; }
                if (Kanten[x, y] == '|' && modus != 2) { Kanten[x, y] = 'L'; return; }
                if (Kanten[x, y] == '_' && modus != 1) { Kanten[x, y] = ' '; return; }
                if (Kanten[x, y] == ' ' && modus != 2) { Kanten[x, y] = '_'; return; }
            }
        }
        //...........................................................
        private void LeereKanten()
        {
            // The array is reallocated to the current MaxX and MaxY, so this must follow any size
            // change.
            Kanten = new char[MaxX + 1, MaxY + 1];
            for (int x = 0; x <= MaxX; x++)
                for (int y = 0; y <= MaxY; y++)
                    Kanten[x, y] = ' ';
        }
        //...........................................................
        public void LeereFuellung()
        {
            // A fresh array sets every cell to 0, meaning uncolored.
            Farbe = new int[MaxX + 1, MaxY + 1];
        }
    }
}
