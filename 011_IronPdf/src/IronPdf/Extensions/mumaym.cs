/*
 * Converts CIELab samples to CIE XYZ, and XYZ to integer RGB, using a matching profile held in
 * mumayn. twmkdt must run first: it stores the profile and white point and fills one tone curve
 * per channel. twmkdv reads the profile, step widths and curves set there, so calling it earlier
 * throws on the null profile; twmkdu uses only the white point. A sample goes from Lab through
 * twmkdu into XYZ, then through twmkdv, which applies the profile matrix, clamps each linear value
 * to the profile bounds and looks it up in that channel's curve.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// ICC profile conversion from CIELab to CIE XYZ and from CIE XYZ to RGB
    /// </summary>
    internal sealed class mumaym
    {
        public const int gpgdhr = 1500;
        /// <summary>
        /// Last curve index; twmkdt fills each curve at indices 0 to steps inclusive.
        /// </summary>
        private int steps;
        /// <summary>
        /// Width of the linear range covered by one curve step for each channel: (max − min) /
        /// steps.
        /// </summary>
        private float stepX;
        private float stepY;
        private float stepZ;
        /// <summary>
        /// White point read by twmkdu to scale X, Y and Z.
        /// </summary>
        private float whiteX;
        private float whiteY;
        private float whiteZ;
        private mumayn profile;
        private float[] redCurve = new float[mumfwq.eyypbk(2596)];
        private float[] greenCurve = new float[mumfwq.eyypbk(2596)];
        private float[] blueCurve = new float[mumfwq.eyypbk(2596)];

        /// <summary>
        /// Builds the tone curves of the profile and stores the white point
        /// </summary>
        /// <param name="matching"></param>
        /// <param name="whitePoint"></param>
        public void twmkdt(mumayn matching, float[] whitePoint)
        {
            int red, green, blue;
            double gamma;

            steps = mumfwq.eyypbk(2595);
            profile = matching;

            // The curve exponent is mumfwq.eyypbn(25) divided by the channel's profile gamma.
            gamma = mumfwq.eyypbn(25) / profile.vlaper;
            stepX = (profile.vlapei - profile.vlapeo) / steps;
            for (red = mumfwq.eyypbk(0);
                red <= steps;
                red += mumfwq.eyypbk(1))
            {
                // Each entry raises i / steps to that exponent and scales by the channel's largest
                // output, so entry steps equals vlapel.
                redCurve[red] =
                    profile.vlapel *
                        (float) System.Math.Pow((double) red / (double) steps, gamma);
            }
            gamma = mumfwq.eyypbn(25) / profile.vlapes;
            stepY = (profile.vlapej - profile.vlapep) / steps;
            for (green = mumfwq.eyypbk(0);
                green <= steps;
                green += mumfwq.eyypbk(1))
            {
                greenCurve[green] =
                    profile.vlapem *
                        (float) System.Math.Pow((double) green / (double) steps, gamma);
            }
            gamma = mumfwq.eyypbn(25) / profile.vlapet;
            stepZ = (profile.vlapek - profile.vlapeq) / steps;
            for (blue = mumfwq.eyypbk(0);
                blue <= steps;
                blue += mumfwq.eyypbk(1))
            {
                blueCurve[blue] =
                    profile.vlapen *
                        (float) System.Math.Pow((double) blue / (double) steps, gamma);
            }
            // whitePoint needs at least three entries; index mumfwq.eyypbk(6) supplies Z.
            whiteX = whitePoint[mumfwq.eyypbk(0)];
            whiteY = whitePoint[mumfwq.eyypbk(1)];
            whiteZ = whitePoint[mumfwq.eyypbk(6)];
        }

        /// <summary>
        /// Converts CIELab to CIE XYZ
        /// </summary>
        /// <param name="lightness">L*</param>
        /// <param name="a">a*</param>
        /// <param name="b">b*</param>
        /// <param name="x">returns X</param>
        /// <param name="y">returns Y</param>
        /// <param name="z">returns Z</param>
        public void twmkdu(
            int lightness, int a, int b,
            out float x,
            out float y,
            out float z)
        {
            float f, fy;

            float scaled;

            // L* is rescaled by mumfwq.eyypbm(26) / mumfwq.eyypbm(0); the integer input becomes
            // float through the multiplication.
            scaled = (lightness * mumfwq.eyypbm(26) /
                    mumfwq.eyypbm(0));
            // Below the threshold mumfwq.eyypbm(31), Y comes from a linear segment and fy is
            // rebuilt from Y; otherwise fy is found first and Y is whiteY times its cube,
            // following the two-part inverse of the CIELab lightness function.
            if (scaled < mumfwq.eyypbm(31))
            {
                y = scaled * whiteY / mumfwq.eyypbm(32);
                fy = mumfwq.eyypbm(33) * (y / whiteY) + mumfwq.eyypbm(34);
            }
            else
            {
                fy = (scaled + mumfwq.eyypbm(35)) / mumfwq.eyypbm(36);
                y = whiteY * fy * fy * fy;
            }

            // a* shifts fy up for the X term and b* shifts it down for Z; each uses the same
            // cube-or-linear split at mumfwq.eyypbm(38).
            f = a / mumfwq.eyypbm(37) + fy;
            if (f < mumfwq.eyypbm(38))
            {
                x = whiteX * (f - mumfwq.eyypbm(39)) / mumfwq.eyypbm(33);
            }
            else
            {
                x = whiteX * f * f * f;
            }

            f = fy - b / mumfwq.eyypbm(40);
            if (f < mumfwq.eyypbm(38))
            {
                z = whiteZ * (f - mumfwq.eyypbm(39)) / mumfwq.eyypbm(33);
            }
            else
            {
                z = whiteZ * f * f * f;
            }
        }

        /// <summary>
        /// Converts CIE XYZ to an RGB color
        /// </summary>
        /// <param name="x">input X</param>
        /// <param name="y">input Y</param>
        /// <param name="z">input Z</param>
        /// <param name="red">returns red</param>
        /// <param name="green">returns green</param>
        /// <param name="blue">returns blue</param>
        public void twmkdv(
            float x, float y, float z,
            out int red,
            out int green,
            out int blue)
        {
            int index;

            // Each row of profile.vlapeh weights x, y and z to give one linear channel, a 3 × 3
            // matrix product over rows mumfwq.eyypbk(0), mumfwq.eyypbk(1) and mumfwq.eyypbk(6).
            float linearRed =
              profile.vlapeh[mumfwq.eyypbk(0)][mumfwq.eyypbk(0)] * x + profile.vlapeh[mumfwq.eyypbk(0)][mumfwq.eyypbk(1)] *
              y +
              profile.vlapeh[mumfwq.eyypbk(0)][mumfwq.eyypbk(6)] * z;
            float linearGreen =
              profile.vlapeh[mumfwq.eyypbk(1)][mumfwq.eyypbk(0)] * x + profile.vlapeh[mumfwq.eyypbk(1)][mumfwq.eyypbk(1)] *
              y +
              profile.vlapeh[mumfwq.eyypbk(1)][mumfwq.eyypbk(6)] * z;
            float linearBlue =
              profile.vlapeh[mumfwq.eyypbk(6)][mumfwq.eyypbk(0)] * x + profile.vlapeh[mumfwq.eyypbk(6)][mumfwq.eyypbk(1)] *
              y +
              profile.vlapeh[mumfwq.eyypbk(6)][mumfwq.eyypbk(6)] * z;
            // Clamping to each channel's [min, max] keeps value − min from going negative; since
            // Max runs before Min, a min above its max yields the max.
            linearRed = System.Math.Max(linearRed, profile.vlapeo);
            linearGreen = System.Math.Max(linearGreen, profile.vlapep);
            linearBlue = System.Math.Max(linearBlue, profile.vlapeq);
            linearRed = System.Math.Min(linearRed, profile.vlapei);
            linearGreen = System.Math.Min(linearGreen, profile.vlapej);
            linearBlue = System.Math.Min(linearBlue, profile.vlapek);
            // The offset over the step width is truncated and capped at steps; with min 0, max 1
            // and 100 steps, stepX is 0.01 and a linear 0.505 gives index 50.
            index = (int) ((linearRed - profile.vlapeo) / stepX);
            index = System.Math.Min(steps, index);
            // The rounded curve entry is capped again at the channel's largest output.
            red = System.Math.Min(profile.vlapel, Round(redCurve[index]));
            index = (int) ((linearGreen - profile.vlapep) / stepY);
            index = System.Math.Min(steps, index);
            green = System.Math.Min(profile.vlapem, Round(greenCurve[index]));
            index = (int) ((linearBlue - profile.vlapeq) / stepZ);
            index = System.Math.Min(steps, index);
            blue = System.Math.Min(profile.vlapen, Round(blueCurve[index]));
        }

        /// <summary>
        /// Adds the offset mumfwq.eyypbn(38) to values above mumfwq.eyypbm(1) and subtracts it from
        /// the rest, then the int cast truncates toward zero.
        /// </summary>
        private static int Round(float value)
        {
            return
                (int)(value > mumfwq.eyypbm(1) ? value + mumfwq.eyypbn(38) : value - mumfwq.eyypbn(38));
        }
    }
}
