/*
 * Holds the profile parameters that LabConverter reads: matrix rows that turn XYZ into RGB, the
 * black and white bounds that values are clamped to, and the output maxima and gammas used to
 * build its lookup tables.
 */
namespace IronPdf.Extensions

{
    internal class RgbProfile
    {
        /// <summary>
        /// LabConverter reads rows and columns at pwweyq.fcnweh(0), (1) and (5).
        /// </summary>
        internal float[][]
            matrix;

        internal float whiteR,
            whiteG,
            whiteB; //RGB white point

        internal int
            outputMaxR,
            outputMaxG,
            outputMaxB;

        internal float blackR, //black point
            blackG,
            blackB;

        internal float gammaR, //gamma
            gammaG,
            gammaB;

        public RgbProfile()
        {        
        }

        public RgbProfile(float[] rowR, float[] rowG, float[] rowB, float whiteR, float whiteG, float whiteB, int outputMaxR, int outputMaxG, int outputMaxB, float blackR,
            float blackG, float blackB, float gammaR, float gammaG,
            float gammaB)
        {
            // The row arrays are stored as given, not copied, so later changes by the caller show
            // through; the outer array has pwweyq.fcnweh(6) slots, and only three are set here.
            RgbProfile profile = this;
            profile.matrix = new float[pwweyq.fcnweh(6)][];
            profile.matrix[pwweyq.fcnweh(0)] = rowR;
            profile.matrix[pwweyq.fcnweh(1)] = rowG;
            profile.matrix[pwweyq.fcnweh(5)] = rowB;
            profile.whiteR = whiteR;
            profile.whiteG = whiteG;
            profile.whiteB = whiteB;
            profile.outputMaxR = outputMaxR;
            profile.outputMaxG = outputMaxG;
            profile.outputMaxB = outputMaxB;
            profile.blackR = blackR;
            profile.blackG = blackG;
            profile.blackB = blackB;
            profile.gammaR = gammaR;
            profile.gammaG = gammaG;
            profile.gammaB = gammaB;
        }
    }
}
