/*
 * Wraps System.Random with helpers for inclusive integer ranges, uniform and approximately normal
 * doubles, Bernoulli trials, weighted index choice and interval counts. Each instance owns its
 * generator, and when a seed is given the same sequence repeats.
 */
using System;

namespace Vierfarbenproblem
{
    public class IOZufallsObjekt                                // Objekt zur Erzeugung von Zufallsvariablen
    {
        private Random _rnd;                                    // zugrunde liegende .NET-Zufallsklasse

        public IOZufallsObjekt()                                // Konstruktor
        {
            _rnd = new Random();
        }
        //..................................

        public IOZufallsObjekt(int Samen)                       // Konstruktor
        {
            _rnd = new Random(Samen);                           // mit Samen
        }
        //..................................

        public int Ganzzahl(int MinWert, int MaxWert)
        {
            // Next excludes its upper bound, so the + 1 makes MaxWert reachable; Ganzzahl(0, 3)
            // yields 0, 1, 2 or 3.
            return _rnd.Next(MinWert, MaxWert + 1);
        }
        //..................................

        public double Gleichverteilt(double MinWert, double MaxWert)
        {
            return _rnd.NextDouble() * (MaxWert - MinWert) + MinWert;
        }
        //..................................

        public double Normalverteilt(double MittelWert, double Streuung)
        {
            double Summe;
            Summe = 0;
            // Each centred uniform value has variance 1/12, so the mean of 400 has a standard
            // deviation of sqrt(1/12)/20 ≈ 0.014434. Dividing by it gives roughly unit spread
            // before the scaling by Streuung.
            for (int i = 1; i <= 400; i++) Summe += _rnd.NextDouble() - 0.5;   // Summe gleichverteilter Zufallsvariablen
            Summe /= 400;                           // Mittelwert bilden: EW=0
            return (Summe / 0.014434) * Streuung + MittelWert;            // auf Standardabw. 1 normieren
        }
        //..................................

        public bool Bernoulli(double TrefferWahrscheinlichkeit) // P(Treffer)= TrefferWahrscheinlichk.
        {
            return (_rnd.NextDouble() < TrefferWahrscheinlichkeit);
        }
        //..................................

        public int Selektor(int[] Parameter)                    // liefert Zufallszahl aus {0..n-1}
        {
            int Summe; int i;
            Summe = 0;
            // Index j is returned with probability Parameter[j]/Summe; for (3, 2), index 0 comes
            // up 3 times in 5. The array grows with the weight sum, and if all weights are zero,
            // Next(0, 0) returns 0 and Feld[0] throws.
            for (i = 0; i < Parameter.Length; i++) Summe += Parameter[i];   // Anz. aller Ereignisse
            int[] Feld = new int[Summe];
            Summe = 0;
            for (int j = 0; j < Parameter.Length; j++)     // Bsp.: Parameter=(3,2) --> Feld(0,0,0,1,1)
            {
                for (int k = 1; k <= Parameter[j]; k++)
                {
                    Feld[Summe] = j;
                    Summe++;
                }
            }
            return Feld[_rnd.Next(0, Summe)];
        }
        //..................................

        public int[] AbsoluteHaeufigkeitInIntervallen(double MinWert, double MaxWert, int IntervallAnzahl, double[] Daten)
        {
            int[] Haeufig = new int[IntervallAnzahl];
            int Intervallindex = 0;
            for (int i = 0; i < Daten.Length; i++)
            {
                // With range 0..10 and 5 intervals the width is 2, so 7.3 lands in index 3. The
                // cast truncates toward zero, so values less than one width below MinWert still
                // count in index 0, while values at or above MaxWert are dropped.
                Intervallindex = (int)((Daten[i] - MinWert) / ((MaxWert - MinWert) / IntervallAnzahl));
                if ((Intervallindex >= 0) && (Intervallindex < IntervallAnzahl))
                    Haeufig[Intervallindex]++;
            }
            return Haeufig;
        }
    }
}
