/*
 * Converts integer Lab colour values to device RGB in two stages that a caller chains. LabToXyz
 * turns lightness and the two opponent axes into XYZ relative to the stored white point, and
 * XyzToRgb passes that XYZ through the profile's matrix and the per-channel lookup tables. Both
 * methods read shared instance state (white point, profile, step sizes, tables and maximum index),
 * which must be populated before either is called.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class LabToRgbConverter
    {
        public const int GammaTableLength = 750 * 2;

        /// <summary>
        /// Highest index XyzToRgb may use in the channel tables; it caps every computed index, so
        /// it must stay below the table length.
        /// </summary>
        private int maxTableIndex;

        /// <summary>
        /// Linear-channel width covered by one red table entry, matching greenStep and blueStep;
        /// XyzToRgb divides by each step, so each must be positive.
        /// </summary>
        private float redStep;

        private float greenStep;

        private float blueStep;

        private float whiteX;

        private float whiteY;

        private float whiteZ;
        private float[] redTable = new float[dquyjj.rdaihh(3254)];
        private float[] greenTable = new float[dquyjj.rdaihh(3254)];
        private float[] blueTable = new float[dquyjj.rdaihh(3254)];

        private RgbProfile profile;

        public LabToRgbConverter()
        {
        }

        public void LabToXyz(int lightness, int greenRed, int blueYellow, out float x, out float y, out float z)
        {
            float fy;

            // After rescaling, the branch uses a linear segment for dark lightness and the cubed
            // form above the threshold, the piecewise inverse of the Lab lightness curve.
            float scaledLightness = lightness * dquyjj.rdaihj(26) / dquyjj.rdaihj(0);

            if (scaledLightness < dquyjj.rdaihj(31))
            {
                y = scaledLightness * this.whiteY / dquyjj.rdaihj(32);

                fy = (dquyjj.rdaihj(33) * (y / this.whiteY)) + dquyjj.rdaihj(34);
            }
            else
            {
                fy = (scaledLightness + dquyjj.rdaihj(35)) / dquyjj.rdaihj(36);

                y = this.whiteY * fy * fy * fy;
            }

            // The a and b axes are offsets from fy: fx adds the green-red term and fz subtracts
            // the blue-yellow term, and each makes the same threshold choice between the linear
            // and cubed forms.
            float fx = (greenRed / dquyjj.rdaihj(37)) + fy;

            if (fx < dquyjj.rdaihj(38))
            {
                x = this.whiteX * (fx - dquyjj.rdaihj(39)) / dquyjj.rdaihj(33);
            }
            else
            {
                x = this.whiteX * fx * fx * fx;
            }

            float fz = fy - (blueYellow / dquyjj.rdaihj(40));

            if (fz < dquyjj.rdaihj(38))
            {
                z = this.whiteZ * (fz - dquyjj.rdaihj(39)) / dquyjj.rdaihj(33);
            }
            else
            {
                z = this.whiteZ * fz * fz * fz;
            }
        }

        public void XyzToRgb(float x, float y, float z, out int red, out int green, out int blue)
        {
            float linearGreen, linearBlue;

            int index;

            // Each channel follows the same steps: matrix row times XYZ, clamp to the profile's
            // min and max, turn the distance above min into a table index, cap it, look it up,
            // round it, and cap it to the integer limit. Example: with redMin 0 and redStep 0.01,
            // linearRed 0.037 gives index 3.
            float linearRed = this.profile.matrix[dquyjj.rdaihh(0)][dquyjj.rdaihh(0)] * x
                              + (this.profile.matrix[dquyjj.rdaihh(0)][dquyjj.rdaihh(1)] * y)
                              + (this.profile.matrix[dquyjj.rdaihh(0)][dquyjj.rdaihh(2)] * z);

            linearRed = Math.Min(linearRed, this.profile.redMax);

            linearRed = Math.Max(linearRed, this.profile.redMin);

            index = (int)((linearRed - this.profile.redMin) / this.redStep);

            index = Math.Min(this.maxTableIndex, index);

            red = Round(this.redTable[index]);

            red = Math.Min(red, this.profile.redLimit);

            linearGreen = this.profile.matrix[dquyjj.rdaihh(1)][dquyjj.rdaihh(0)] * x
                          + (this.profile.matrix[dquyjj.rdaihh(1)][dquyjj.rdaihh(1)] * y)
                          + (this.profile.matrix[dquyjj.rdaihh(1)][dquyjj.rdaihh(2)] * z);

            linearGreen = Math.Min(linearGreen, this.profile.greenMax);

            linearGreen = Math.Max(linearGreen, this.profile.greenMin);

            index = (int)((linearGreen - this.profile.greenMin) / this.greenStep);

            index = Math.Min(this.maxTableIndex, index);

            green = Round(this.greenTable[index]);

            green = Math.Min(green, this.profile.greenLimit);

            linearBlue = this.profile.matrix[dquyjj.rdaihh(2)][dquyjj.rdaihh(0)] * x
                         + (this.profile.matrix[dquyjj.rdaihh(2)][dquyjj.rdaihh(1)] * y)
                         + (this.profile.matrix[dquyjj.rdaihh(2)][dquyjj.rdaihh(2)] * z);

            linearBlue = Math.Min(linearBlue, this.profile.blueMax);

            linearBlue = Math.Max(linearBlue, this.profile.blueMin);

            index = (int)((linearBlue - this.profile.blueMin) / this.blueStep);

            index = Math.Min(this.maxTableIndex, index);

            blue = Round(this.blueTable[index]);

            blue = Math.Min(blue, this.profile.blueLimit);
        }

        /// <summary>
        /// Values above the rdaihj(1) threshold have an offset added and the rest have it
        /// subtracted, and the int cast then truncates toward zero.
        /// </summary>
        private static int Round(float value)
        {
            return (int)(value > dquyjj.rdaihj(1) ? value + dquyjj.rdaihk(39) : value - dquyjj.rdaihk(39));
        }
    }
}
