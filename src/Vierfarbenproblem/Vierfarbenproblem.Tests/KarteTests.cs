using System.Drawing;
using System.IO;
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
    }
}
