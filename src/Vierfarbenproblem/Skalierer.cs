/*
 * Converts coordinates between a real-valued rectangle and a pixel grid by linear scaling, in both
 * directions. Callers first set the real range with SetReellSize or the four properties, and the
 * pixel size with SetPixelSize or MaxPixelX/MaxPixelY; until then all bounds are zero. PixelX and
 * PixelY map real values to pixel indices clamped to plus or minus one million, while the Reell
 * methods invert the mapping, either as truncated integers or as exact doubles. FlipY makes both Y
 * directions count pixel rows from the other end.
 */
using System;
using System.Drawing;

namespace Vierfarbenproblem
{
    public class Skalierer
    {
        private int pixelX1;
        private int pixelY1;
        private double reellX0;
        private double reellX1;
        private double reellY0;
        private double reellY1;
        /// <summary>
        /// When true, pixel row 0 lies at the reellY1 end instead of reellY0, as in images whose
        /// rows grow downward.
        /// </summary>
        public bool FlipY;

        public double ReellX0
        {
            get { return reellX0; }
            set { reellX0 = value; }
        }

        public double ReellX1
        {
            get { return reellX1; }
            set { reellX1 = value; }
        }

        public double ReellY0
        {
            get { return reellY0; }
            set { reellY0 = value; }
        }

        public double ReellY1
        {
            get { return reellY1; }
            set { reellY1 = value; }
        }

        public int MaxPixelX
        {
            get { return pixelX1; }
            set { pixelX1 = value; }
        }

        public int MaxPixelY
        {
            get { return pixelY1; }
            set { pixelY1 = value; }
        }

        /// <summary>
        /// Bound on pixel results, so that far-off real values still give finite pixel coordinates.
        /// </summary>
        private int maxvalue = 1000000;

        public Skalierer()
        {
        }

        public void SetReellSize(double X0, double X1, double Y0, double Y1)
        {
            reellX0 = X0;
            reellX1 = X1;
            reellY0 = Y0;
            reellY1 = Y1;
        }

        public void SetPixelSize(Bitmap Bild)
        {
            pixelX1 = Bild.Width;
            pixelY1 = Bild.Height;
        }

        public void SetPixelSize(int X1, int Y1)
        {
            pixelX1 = X1;
            pixelY1 = Y1;
        }

        /// <summary>
        /// Scales the offset from reellX0 by the ratio of pixel width to real width and truncates.
        /// For example, with range 0..10 over 200 pixels, 2.5 gives 50. If the calculation throws,
        /// the value is put on the side it lies on.
        /// </summary>
        public int PixelX(double ReellX)
        {
            int ans = 0;
            try
            {
                ans = (int)((ReellX - reellX0) / (reellX1 - reellX0) * pixelX1);
            }
            catch
            {
                if (ReellX > reellX1)
                {
                    ans = maxvalue;
                }
                else
                {
                    ans = -maxvalue;
                }
            }
            // Clamp the result to the range from -maxvalue to maxvalue.
            ans = Math.Min(maxvalue, ans);
            ans = Math.Max(-maxvalue, ans);
            return ans;
        }

        public int PixelY(double ReellY)
        {
            int ans = 0;

            if (FlipY)
            {
                try
                {
                    // Mirrors the unflipped row. For example, with range 0..10 over 100 rows,
                    // ReellY 0 gives 100 - 0 - 1 = 99, the last row, and ReellY 10 gives -1.
                    ans = pixelY1 - (int)((ReellY - reellY0) / (reellY1 - reellY0) * pixelY1) - 1;
                }
                catch
                {

                    // The signs are swapped relative to the unflipped branch, because larger real
                    // Y lies toward row 0.
                    if (ReellY > reellY1)
                    {
                        ans = -maxvalue;
                    }
                    else
                    {
                        ans = maxvalue;
                    }
                }
            }
            else
            {
                try
                {
                    ans = (int)((ReellY - reellY0) / (reellY1 - reellY0) * pixelY1);
                }
                catch
                {

                    if (ReellY > reellY1)
                    {
                        ans = maxvalue;
                    }
                    else
                    {
                        ans = -maxvalue;
                    }
                }
            }
            ans = Math.Min(maxvalue, ans);
            ans = Math.Max(-maxvalue, ans);
            return ans;
        }

        /// <summary>
        /// Inverse of PixelX, truncated toward zero to an integer.
        /// </summary>
        public int ReellX(int PixelX)
        {
            return (int)((reellX1 - reellX0) * PixelX / pixelX1 + reellX0);
        }

        public double ReellXexakt(int PixelX)
        {
            return (reellX1 - reellX0) * PixelX / pixelX1 + reellX0;
        }

        public int ReellY(int PixelY)
        {
            if (FlipY)
            {
                // Undoes the flipped mapping by turning the row back into a distance from the last
                // row before scaling.
                return (int)((reellY1 - reellY0) * (pixelY1 - PixelY - 1) / pixelY1 + reellY0);
            }
            else
            {
                return (int)((reellY1 - reellY0) * (PixelY) / pixelY1 + reellY0) + 1;
            }
        }

        /// <summary>
        /// Like ReellY, but with no truncation and no added one, so it returns the exact real value
        /// at the pixel's edge.
        /// </summary>
        public double ReellYexakt(int PixelY)
        {
            if (FlipY)
            {
                return (reellY1 - reellY0) * (pixelY1 - PixelY - 1) / pixelY1 + reellY0;
            }
            else
            {
                return (reellY1 - reellY0) * PixelY / pixelY1 + reellY0;
            }
        }
    }
}
