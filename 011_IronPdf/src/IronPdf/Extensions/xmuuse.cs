/*
 * Maps CIE L*a*b* values to device red, green and blue through a display profile. Init stores the
 * profile and the reference white. It also builds one table per channel that maps evenly spaced
 * luminance steps to gamma-corrected output values. LabToXyz uses the reference white to produce
 * XYZ. XyzToRgb then applies the profile matrix, clamps each channel to its luminance range,
 * converts it to a table index and rounds. Both conversions depend on state set by Init, so Init
 * must be called before either of them.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CieLabConverter
    {
        public const int TableRange = 1500;

        /// <summary>
        /// Highest table index; Init sets it, and XyzToRgb uses it to cap every index.
        /// </summary>
        private int range;
        private float redStep;
        private float greenStep;
        private float blueStep;
        private float whiteX;
        private float whiteY;
        private float whiteZ;

        private DisplayProfile display;

        /// <summary>
        /// The Init loops include range itself, so each table needs at least range + 1 entries.
        /// </summary>
        private float[] redTable = new float[xmuzqi.dmgoao(4437)];
        private float[] greenTable = new float[xmuzqi.dmgoao(4437)];
        private float[] blueTable = new float[xmuzqi.dmgoao(4437)];

        public void Init(DisplayProfile profile, float[] referenceWhite)
        {
            double a;

            int b, c, d;
            range = xmuzqi.dmgoao(4436);

            display = profile;

            // The exponent is a constant divided by the channel gamma, and each table entry is
            // maxValue × (index / range)^exponent. For example, index = range gives exactly
            // RedMaxValue.
            a = xmuzqi.dmgoar(22) / display.RedGamma;
            // Step is the luminance covered by one table index. If a channel's max and min
            // luminance are equal, the step is 0 and the index division in XyzToRgb is not finite.
            redStep = (display.RedMaxLuminance - display.RedMinLuminance) / range;
            for (b = xmuzqi.dmgoao(0); b <= range; b += xmuzqi.dmgoao(1))
            {
                redTable[b] =
                                                  display.RedMaxValue * (float)Math.Pow((double)b / (double)range, a);
            }

            a = xmuzqi.dmgoar(22) / display.GreenGamma;
            greenStep = (display.GreenMaxLuminance - display.GreenMinLuminance) / range;
            for (c = xmuzqi.dmgoao(0); c <= range; c += xmuzqi.dmgoao(1))
            {
                greenTable[c] =
                                                  display.GreenMaxValue * (float)Math.Pow((double)c / (double)range, a);
            }

            a = xmuzqi.dmgoar(22) / display.BlueGamma;
            blueStep = (display.BlueMaxLuminance - display.BlueMinLuminance) / range;
            for (d = xmuzqi.dmgoao(0); d <= range; d += xmuzqi.dmgoao(1))
            {
                blueTable[d] =
                                                  display.BlueMaxValue * (float)Math.Pow((double)d / (double)range, a);
            }

            // Reference white for X, Y and Z; LabToXyz scales every output by these values.
            whiteX = referenceWhite[xmuzqi.dmgoao(0)];
            whiteY = referenceWhite[xmuzqi.dmgoao(1)];
            whiteZ = referenceWhite[xmuzqi.dmgoao(3)];
        }

        public void LabToXyz(int l, int a, int b, out float x, out float y, out float z)
        {
            // Integer L is scaled to float lightness. Below a threshold, the linear branch sets y
            // first and derives fy from it; otherwise fy comes first and y is its cube scaled by
            // white Y.
            float lightness = l * xmuzqi.dmgoaq(26) / xmuzqi.dmgoaq(0);
            float fy;
            if (lightness < xmuzqi.dmgoaq(31))
            {
                y = lightness * whiteY / xmuzqi.dmgoaq(32);
                fy = xmuzqi.dmgoaq(33) * (y / whiteY) + xmuzqi.dmgoaq(34);
            }
            else
            {
                fy = (lightness + xmuzqi.dmgoaq(35)) / xmuzqi.dmgoaq(36);
                y = whiteY * fy * fy * fy;
            }

            // Both a and b offset the same fy, a upward and b downward. Each result uses a cubic
            // branch or a linear branch below a threshold, scaled by white X or white Z.
            float e = a / xmuzqi.dmgoaq(37) + fy;
            if (e < xmuzqi.dmgoaq(38))
            {
                x = whiteX * (e - xmuzqi.dmgoaq(39)) / xmuzqi.dmgoaq(33);
            }
            else
            {
                x = whiteX * e * e * e;
            }

            e = fy - b / xmuzqi.dmgoaq(40);
            if (e < xmuzqi.dmgoaq(38))
            {
                z = whiteZ * (e - xmuzqi.dmgoaq(39)) / xmuzqi.dmgoaq(33);
            }
            else
            {
                z = whiteZ * e * e * e;
            }
        }

        public void XyzToRgb(float x, float y, float z, out int red, out int green, out int blue)
        {
            // The matrix rows are read with the same index expressions the DisplayProfile
            // constructor uses, so row0 weights produce the red channel, row1 green and row2 blue.
            float a =
                                                display.Matrix[xmuzqi.dmgoao(0)][xmuzqi.dmgoao(0)] * x +
                                                display.Matrix[xmuzqi.dmgoao(0)][xmuzqi.dmgoao(1)] * y +
                                                display.Matrix[xmuzqi.dmgoao(0)][xmuzqi.dmgoao(3)] * z;
            float b = display.Matrix[xmuzqi.dmgoao(1)][xmuzqi.dmgoao(0)] * x +
                                                display.Matrix[xmuzqi.dmgoao(1)][xmuzqi.dmgoao(1)] * y +
                                                display.Matrix[xmuzqi.dmgoao(1)][xmuzqi.dmgoao(3)] * z;
            float c = display.Matrix[xmuzqi.dmgoao(3)][xmuzqi.dmgoao(0)] * x +
                                                display.Matrix[xmuzqi.dmgoao(3)][xmuzqi.dmgoao(1)] * y +
                                                display.Matrix[xmuzqi.dmgoao(3)][xmuzqi.dmgoao(3)] * z;
            int d;
            // Clamping to each channel's luminance range keeps the later index at 0 or above when
            // the step is positive. The Math.Min on range below covers float truncation at the top
            // end.
            a = Math.Max(a, display.RedMinLuminance);
            b = Math.Max(b, display.GreenMinLuminance);
            c = Math.Max(c, display.BlueMinLuminance);
            a = Math.Min(a, display.RedMaxLuminance);
            b = Math.Min(b, display.GreenMaxLuminance);
            c = Math.Min(c, display.BlueMaxLuminance);

            d = (int)((a - display.RedMinLuminance) / redStep);
            d = Math.Min(range, d);
            red = Round(redTable[d]);

            d = (int)((b - display.GreenMinLuminance) / greenStep);
            d = Math.Min(range, d);
            green = Round(greenTable[d]);

            d = (int)((c - display.BlueMinLuminance) / blueStep);
            d = Math.Min(range, d);
            blue = Round(blueTable[d]);

            // Caps each rounded value at the channel maximum, since rounding can push a table
            // value past it.
            red = Math.Min(red, display.RedMaxValue);
            green = Math.Min(green, display.GreenMaxValue);
            blue = Math.Min(blue, display.BlueMaxValue);
        }

        private static int Round(float value)
        {
            // Adds the constant for values above the threshold and subtracts it otherwise. The
            // (int) cast then truncates toward zero.
            return (int)((value > xmuzqi.dmgoaq(1) ? (value + xmuzqi.dmgoar(39)) : (value - xmuzqi.dmgoar(39))));
        }
    }

    /// <summary>
    /// Holds a 3×3 conversion matrix plus per-channel luminance bounds, output maxima and gamma.
    /// CieLabConverter reads all of these fields after Init.
    /// </summary>
    internal sealed class DisplayProfile
    {
        internal float[][] Matrix;
        internal float RedMaxLuminance;
        internal float GreenMaxLuminance;
        internal float BlueMaxLuminance;
        internal int RedMaxValue;
        internal int GreenMaxValue;
        internal int BlueMaxValue;
        internal float RedMinLuminance;
        internal float GreenMinLuminance;
        internal float BlueMinLuminance;
        internal float RedGamma;
        internal float GreenGamma;
        internal float BlueGamma;

        public DisplayProfile() { }

        public DisplayProfile(float[] row0, float[] row1, float[] row2, float redMaxLuminance, float greenMaxLuminance,
                             float blueMaxLuminance, int redMaxValue, int greenMaxValue, int blueMaxValue, float redMinLuminance, float greenMinLuminance,
                             float blueMinLuminance, float redGamma, float greenGamma, float blueGamma)
        {
            // The rows are stored as the given array references, so later changes to the caller's
            // arrays change this matrix.
            float[][] matrix = new float[xmuzqi.dmgoao(4)][];
            matrix[xmuzqi.dmgoao(0)] = row0;
            matrix[xmuzqi.dmgoao(1)] = row1;
            matrix[xmuzqi.dmgoao(3)] = row2;
            this.Matrix = matrix;
            this.RedMaxLuminance = redMaxLuminance;
            this.GreenMaxLuminance = greenMaxLuminance;
            this.BlueMaxLuminance = blueMaxLuminance;
            this.RedMaxValue = redMaxValue;
            this.GreenMaxValue = greenMaxValue;
            this.BlueMaxValue = blueMaxValue;
            this.RedMinLuminance = redMinLuminance;
            this.GreenMinLuminance = greenMinLuminance;
            this.BlueMinLuminance = blueMinLuminance;
            this.RedGamma = redGamma;
            this.GreenGamma = greenGamma;
            this.BlueGamma = blueGamma;
        }
    }
}
