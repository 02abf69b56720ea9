/*
 * Converts CIE XYZ values to integer RGB levels for one display. Init must run first: it stores
 * the display, fills one gamma lookup table per channel and derives the luminance step that turns
 * a luminance into a table index. XyzToRgb then multiplies the XYZ triple by the display matrix,
 * clamps each channel's luminance to the display limits, looks up the gamma-corrected level and
 * rounds it.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    class CieLabToRgb
    {
        /// <summary>
        /// Number of luminance steps. Each table holds TableRange + 1 entries, so index TableRange,
        /// which stands for maximum luminance, is valid.
        /// </summary>
        public const int TableRange = 1500;
        int range;
        float redStep;
        float greenStep;
        float blueStep;
        float whiteX;
        float whiteY;
        float whiteZ;
        CieLabDisplay display;
        float[] redTable = new float[TableRange + 1];
        float[] greenTable = new float[TableRange + 1];
        float[] blueTable = new float[TableRange + 1];

        public void Init(CieLabDisplay display, float[] referenceWhite)
        {
            range = TableRange;
            this.display = display;
            int i;
            double gamma;
            gamma = 1.0 / this.display.GammaRed;
            for (i = 0; i <= range; ++i)
            {
                // Entry i is MaxRed times (i / range) raised to 1 / GammaRed. With MaxRed 255 and
                // gamma 2.2, entry 750 is 255 × 0.5^0.4545 ≈ 186.1.
                redTable[i] = this.display.MaxRed * (float)Math.Pow((double)i / range, gamma);
            }
            gamma = 1.0 / this.display.GammaGreen;
            int j;
            for (j = 0; j <= range; ++j)
            {
                greenTable[j] = this.display.MaxGreen * (float)Math.Pow((double)j / range, gamma);
            }
            gamma = 1.0 / this.display.GammaBlue;
            int k;
            for (k = 0; k <= range; ++k)
            {
                blueTable[k] = this.display.MaxBlue * (float)Math.Pow((double)k / range, gamma);
            }
            // This is the luminance covered by one table index, so minimum luminance maps to index
            // 0 and maximum luminance to index range.
            redStep = (this.display.MaxRedLuminance - this.display.MinRedLuminance) / range;
            greenStep = (this.display.MaxGreenLuminance - this.display.MinGreenLuminance) / range;
            blueStep = (this.display.MaxBlueLuminance - this.display.MinBlueLuminance) / range;
            whiteX = referenceWhite[0];
            whiteY = referenceWhite[1];
            whiteZ = referenceWhite[2];
        }

        public void XyzToRgb(float x, float y, float z, out int r, out int g, out int b)
        {
            // Row n of the matrix dotted with (x, y, z) gives the luminance of channel n.
            float yr = display.Matrix[0][0] * x + display.Matrix[0][1] * y + display.Matrix[0][2] * z;
            float yg = display.Matrix[1][0] * x + display.Matrix[1][1] * y + display.Matrix[1][2] * z;
            float yb = display.Matrix[2][0] * x + display.Matrix[2][1] * y + display.Matrix[2][2] * z;
            int i;

            // Clamping keeps the quotient below between 0 and range when the step is positive.
            yr = Math.Max(yr, display.MinRedLuminance);
            yr = Math.Min(yr, display.MaxRedLuminance);

            yg = Math.Max(yg, display.MinGreenLuminance);
            yg = Math.Min(yg, display.MaxGreenLuminance);

            yb = Math.Max(yb, display.MinBlueLuminance);
            yb = Math.Min(yb, display.MaxBlueLuminance);

            i = (int)((yr - display.MinRedLuminance) / redStep);
            // Keeps float rounding from pushing the index past the last table entry.
            i = Math.Min(range, i);
            r = RoundToInt(redTable[i]);
            r = Math.Min(r, display.MaxRed);

            i = (int)((yg - display.MinGreenLuminance) / greenStep);
            i = Math.Min(range, i);
            g = RoundToInt(greenTable[i]);
            g = Math.Min(g, display.MaxGreen);

            i = (int)((yb - display.MinBlueLuminance) / blueStep);
            i = Math.Min(range, i);
            b = RoundToInt(blueTable[i]);
            b = Math.Min(b, display.MaxBlue);
        }

        private static int RoundToInt(float value)
        {
            // Rounds half away from zero: 2.6 gives 3, 0.4 gives (int)(-0.1), which truncates to
            // 0, and -1.7 gives -2.
            if (value > 0.5f) 
                return (int)(value + 0.5f);
            else
                return (int)(value - 0.5f);
        }
    }
}
