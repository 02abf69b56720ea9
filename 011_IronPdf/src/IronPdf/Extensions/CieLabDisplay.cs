/*
 * Holds one display's calibration: a 3x3 matrix from XYZ to per-channel luminance, the luminance
 * limits of each channel, the top integer level of each channel and each channel's gamma.
 * CieLabToRgb reads these fields to build its lookup tables and convert colours.
 */
namespace IronPdf.Extensions
{
    class CieLabDisplay
    {
        /// <summary>
        /// Each row is multiplied with an (x, y, z) triple to give red, green or blue luminance.
        /// The constructor stores the caller's row arrays themselves, so later changes to those
        /// arrays show up here.
        /// </summary>
        internal float[][] Matrix;
        /// <summary>
        /// Upper luminance bounds. Together with the minimum fields below, they set each channel's
        /// clamp range and its table step.
        /// </summary>
        internal float MaxRedLuminance;
        internal float MaxGreenLuminance;
        internal float MaxBlueLuminance;
        /// <summary>
        /// Largest integer output level per channel; it scales the gamma tables and caps the
        /// rounded result.
        /// </summary>
        internal int MaxRed;
        internal int MaxGreen;
        internal int MaxBlue;
        internal float MinRedLuminance;
        internal float MinGreenLuminance;
        internal float MinBlueLuminance;
        /// <summary>
        /// Table entries are raised to 1 / gamma, so with a gamma of 2, half luminance maps to
        /// about 0.71 of the top level.
        /// </summary>
        internal float GammaRed;
        internal float GammaGreen;
        internal float GammaBlue;

        /// <summary>
        /// Leaves Matrix null and every number zero, so the fields need filling before the object
        /// is used for conversion.
        /// </summary>
        public CieLabDisplay()
        {
        }

        public CieLabDisplay(float[] matrixRow0, float[] matrixRow1, float[] matrixRow2, float maxRedLuminance, float maxGreenLuminance, float maxBlueLuminance, int maxRed, int maxGreen, int maxBlue, float minRedLuminance, float minGreenLuminance, float minBlueLuminance, float gammaRed, float gammaGreen, float gammaBlue)
        {
            Matrix = new float[3][];
            Matrix[0] = matrixRow0;
            Matrix[1] = matrixRow1;
            Matrix[2] = matrixRow2;
            MaxRedLuminance = maxRedLuminance;
            MaxGreenLuminance = maxGreenLuminance;
            MaxBlueLuminance = maxBlueLuminance;
            MaxRed = maxRed;
            MaxGreen = maxGreen;
            MaxBlue = maxBlue;
            MinRedLuminance = minRedLuminance;
            MinGreenLuminance = minGreenLuminance;
            MinBlueLuminance = minBlueLuminance;
            GammaRed = gammaRed;
            GammaGreen = gammaGreen;
            GammaBlue = gammaBlue;
        }
    }
}
