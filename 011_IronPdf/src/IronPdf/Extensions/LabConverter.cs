/*
 * Converts colour values from Lab to device RGB in two stages. LabToXyz turns a Lab triple into
 * XYZ relative to a white point. XyzToRgb multiplies XYZ by the profile matrix, clamps the result
 * and maps each channel through a gamma lookup table. Initialize must run first, because it stores
 * the profile, white point, step sizes and tables that both conversions read. The instance then
 * keeps that state for repeated calls.
 */
namespace IronPdf.Extensions

{
    internal class LabConverter
    {
        /// <summary>
        /// Initialize fills each table at indices 0 through tableLength inclusive, so each array
        /// must hold at least tableLength plus one entries.
        /// </summary>
        float[] gammaTableR = new float[pwweyq.fcnweh(583)];
        float[] gammaTableG = new float[pwweyq.fcnweh(583)];
        float[] gammaTableB = new float[pwweyq.fcnweh(583)];

        public const int TableLength
            = 1500; //length of lookup table

        int tableLength; // length of lookup table

        /// <summary>
        /// Each step is the input width covered by one table slot; the white components are copied
        /// from the white point given to Initialize.
        /// </summary>
        float
            stepR, stepG, stepB, whiteX, whiteY, whiteZ;

        RgbProfile profile;

        public LabConverter()
        {
        }

        public void Initialize(RgbProfile targetProfile, float[] whitePoint)
        {
            tableLength = pwweyq.fcnweh(582);

            double exponent;
            int redIndex = default(int), greenIndex = default(int), blueIndex = default(int);
            
            profile = targetProfile;

            // Dividing the black-to-white span into tableLength slots lets XyzToRgb turn a clamped
            // value into an index; for example, with white 1, black 0 and a tableLength of 1000,
            // the step is 0.001 and a value of 0.25 selects slot 250.
            stepR = (profile.whiteR - profile.blackR) / tableLength;
            
            stepG = (profile.whiteG - profile.blackG) / tableLength;
            
            stepB = (profile.whiteB - profile.blackB) / tableLength;

            for (redIndex = pwweyq.fcnweh(0); redIndex <= tableLength; redIndex += pwweyq.fcnweh(1))
            {
                // Each slot holds outputMax times the slot's fraction of the table, raised to
                // pwweyq.zlt(25) divided by the channel gamma, so the last slot always gives
                // outputMax.
                gammaTableR[redIndex] = profile.outputMaxR * (float)System.Math.Pow((double)redIndex / (double)tableLength, exponent = pwweyq.zlt(25) / profile.gammaR);
            }

            for (greenIndex = pwweyq.fcnweh(0); greenIndex <= tableLength; greenIndex += pwweyq.fcnweh(1))
            {
                gammaTableG[greenIndex] = profile.outputMaxG * (float)System.Math.Pow((double)greenIndex / (double)tableLength, exponent = pwweyq.zlt(25) / profile.gammaG);
            }

            for (blueIndex = pwweyq.fcnweh(0); blueIndex <= tableLength; blueIndex += pwweyq.fcnweh(1))
            {
                gammaTableB[blueIndex] = profile.outputMaxB * (float)System.Math.Pow((double)blueIndex / (double)tableLength, exponent = pwweyq.zlt(25) / profile.gammaB);
            }

            whiteX = whitePoint[pwweyq.fcnweh(0)];
            whiteY = whitePoint[pwweyq.fcnweh(1)];
            whiteZ = whitePoint[pwweyq.fcnweh(5)];
        }

        public void LabToXyz(int lightness, int aValue, int bValue, out float x, out float y, out float z)
        {
            // Lightness is rescaled by a ratio of two pwweyq constants before the piecewise test
            // below.
            float scaledLightness = lightness * pwweyq.zls(25) / pwweyq.zls(0);
            float fy = default(float);

            // Below the threshold Y is linear in lightness and fy is derived back from Y; at or
            // above it fy comes from lightness and Y is the white Y times fy cubed.
            if (scaledLightness < pwweyq.zls(30))
            {
                y = scaledLightness * whiteY / pwweyq.zls(31);
                float linear = pwweyq.zls(32) * (y / whiteY) + pwweyq.zls(33);
                fy = linear;
            }
            else
            {
                fy = (scaledLightness + pwweyq.zls(34)) / pwweyq.zls(35);
                y = whiteY * fy * fy * fy;
            }

            // X and Z reuse fy, shifted by the a and b inputs, and each follows the same
            // linear-below, cubic-above split, scaled by its own white component.
            float f = aValue / pwweyq.zls(36) + fy;
            if (f < pwweyq.zls(37))
            {
                x = whiteX * (f - pwweyq.zls(38)) / pwweyq.zls(32);
            }
            else
            {
                x = whiteX * f * f * f;
            }

            f = fy - bValue / pwweyq.zls(39);
            if (f < pwweyq.zls(37))
            {
                z = whiteZ * (f - pwweyq.zls(38)) / pwweyq.zls(32);
                return;
            }
            else
            {
                z = whiteZ * f * f * f;
            }
        }

        public void XyzToRgb(float x, float y, float z, out int red, out int green, out int blue)
        {
            float r = profile.matrix[pwweyq.fcnweh(0)][pwweyq.fcnweh(0)] * x +
                      profile.matrix[pwweyq.fcnweh(0)][pwweyq.fcnweh(1)] * y +
                      profile.matrix[pwweyq.fcnweh(0)][pwweyq.fcnweh(5)] * z;
            int index = default(int);
            float g = default(float), b = default(float);

            g = profile.matrix[pwweyq.fcnweh(1)][pwweyq.fcnweh(0)] * x +
                profile.matrix[pwweyq.fcnweh(1)][pwweyq.fcnweh(1)] * y +
                profile.matrix[pwweyq.fcnweh(1)][pwweyq.fcnweh(5)] * z;

            b = profile.matrix[pwweyq.fcnweh(5)][pwweyq.fcnweh(0)] * x +
                profile.matrix[pwweyq.fcnweh(5)][pwweyq.fcnweh(1)] * y +
                profile.matrix[pwweyq.fcnweh(5)][pwweyq.fcnweh(5)] * z;

            // Clamping to the profile's black and white bounds keeps the indices computed below
            // from going negative or running well past the tables.
            r = System.Math.Max(r, profile.blackR);
            g = System.Math.Max(g, profile.blackG);
            b = System.Math.Max(b, profile.blackB);
            r = System.Math.Min(r, profile.whiteR);
            g = System.Math.Min(g, profile.whiteG);
            b = System.Math.Min(b, profile.whiteB);

            index = (int)((r - profile.blackR) / stepR);
            // Division at the white bound can land at or just over tableLength, so the index is
            // capped to stay inside the table.
            index = System.Math.Min(tableLength, index);
            red = Round(gammaTableR[index]);

            index = (int)((g - profile.blackG) / stepG);
            index = System.Math.Min(tableLength, index);

            green = Round(gammaTableG[index]);

            index = (int)((b - profile.blackB) / stepB);
            index = System.Math.Min(tableLength, index);

            blue = Round(gammaTableB[index]);

            // Rounding can step past a channel's output maximum, so each result is capped again.
            red = System.Math.Min(red, profile.outputMaxR);
            green = System.Math.Min(green, profile.outputMaxG);
            blue = System.Math.Min(blue, profile.outputMaxB);
        }

        /// <summary>
        /// The int cast truncates toward zero, so the pwweyq.zlt(35) offset is added for values
        /// above pwweyq.zls(12) and subtracted otherwise, pushing each value away from that
        /// threshold before the cut.
        /// </summary>
        private static int Round(float value)
        {
            return (int)(value > pwweyq.zls(12) ? value + pwweyq.zlt(35) : value - pwweyq.zlt(35));
        }
    }
}
