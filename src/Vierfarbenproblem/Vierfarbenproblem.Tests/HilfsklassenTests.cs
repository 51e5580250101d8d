/*
 * Checks the helpers alone: Skalierer must map field coordinates to pixels and back on a 30 x 20
 * grid, also with FlipY, and a seeded IOZufallsObjekt must keep integers within inclusive bounds,
 * skip zero weights and count values per interval.
 */
using System.Collections.Generic;
using Xunit;

namespace Vierfarbenproblem.Tests
{
    public class HilfsklassenTests
    {
        [Fact]
        public void SkaliererBildetFeldUndPixelAufeinanderAb()
        {
            Skalierer S = new Skalierer();
            S.SetPixelSize(317, 203); S.SetReellSize(1, 31, 0, 20);     // 30 x 20 Felder wie im Hauptfenster
            for (int x = 1; x <= 30; x++) Assert.Equal(x, S.ReellX(S.PixelX(x + 0.5)));
            for (int y = 1; y <= 20; y++) Assert.Equal(y, S.ReellY(S.PixelY(y - 0.5)));    // Feld y von y-1 bis y
            for (int y = 0; y <= 20; y++) Assert.InRange(S.ReellYexakt(S.PixelY(y)), y - 0.1, y);    // Umkehrung bis auf ein Pixel
            S.FlipY = true;
            for (int y = 0; y < 20; y++) Assert.Equal(y, S.ReellY(S.PixelY(y + 0.5)));     // gespiegelt: von y bis y+1
        }

        [Fact]
        public void ZufallBleibtInGrenzenUndZaehltJeIntervall()
        {
            IOZufallsObjekt Z = new IOZufallsObjekt(3);
            HashSet<int> gesehen = new HashSet<int>();
            for (int i = 0; i < 1000; i++)
            {
                int g = Z.Ganzzahl(2, 5);
                Assert.InRange(g, 2, 5);
                gesehen.Add(g);
                // Index 1 has weight 0, so it must not be picked in any of the 1000 draws.
                Assert.NotEqual(1, Z.Selektor(new int[] { 2, 0, 3 }));
            }
            Assert.Equal(4, gesehen.Count);                             // beide Grenzen eingeschlossen
            // Three unit intervals over 0..3: 0.5 and 0.9 go to the first, 2.5 goes to the third,
            // and -1 and 3.5 are dropped.
            Assert.Equal(new int[] { 2, 0, 1 }, Z.AbsoluteHaeufigkeitInIntervallen(0, 3, 3, new double[] { 0.5, 0.9, 2.5, -1, 3.5 }));
        }
    }
}
