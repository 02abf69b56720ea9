/*
 * Holds the parameters that ColorTransformLut reads: a mixing matrix of three rows plus, for each
 * channel, an input Min/Max range, an integer output maximum and a gamma.
 */
namespace IronPdf.Extensions
{
    internal sealed class ColorTransformSettings
    {
        internal float[][] Matrix;
        internal float MaxRed;
        internal float MaxGreen;
        internal float MaxBlue;
        internal int OutputMaxRed;
        internal int OutputMaxGreen;
        internal int OutputMaxBlue;
        internal float MinRed;
        internal float MinGreen;
        internal float MinBlue;
        internal float GammaRed;
        internal float GammaGreen;
        internal float GammaBlue;
        /// <summary>
        /// Leaves Matrix null and every number zero, so the fields must be set before the instance
        /// is given to ColorTransformLut.Load.
        /// </summary>
        public ColorTransformSettings()
        {
        }

        public ColorTransformSettings(float[] firstRow, float[] secondRow, float[] thirdRow, float maxRed, float maxGreen, float maxBlue, int outputMaxRed, int outputMaxGreen, int outputMaxBlue, float minRed, float minGreen, float minBlue, float gammaRed, float gammaGreen, float gammaBlue)
        {
            // The row arrays are stored by reference, not copied, so later changes to the caller's
            // arrays alter this matrix; Lookup indexes rows and columns at the same three
            // positions used here, so each row needs entries there.
            var rows = new float[curcik.emplcv(4)][];
            rows[curcik.emplcv(0)] = firstRow;
            rows[curcik.emplcv(1)] = secondRow;
            rows[curcik.emplcv(3)] = thirdRow;
            Matrix = rows;
            MaxRed = maxRed;
            MaxGreen = maxGreen;
            MaxBlue = maxBlue;
            OutputMaxRed = outputMaxRed;
            OutputMaxGreen = outputMaxGreen;
            OutputMaxBlue = outputMaxBlue;
            MinRed = minRed;
            MinGreen = minGreen;
            MinBlue = minBlue;
            GammaRed = gammaRed;
            GammaGreen = gammaGreen;
            GammaBlue = gammaBlue;
        }
    }
}
