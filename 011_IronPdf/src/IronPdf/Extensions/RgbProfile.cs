/*
 * Holds one RGB output profile: the matrix rows that map XYZ to each channel, plus a float clamp
 * range, an integer cap and an extra parameter for each channel, all read directly through
 * internal fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class RgbProfile
    {
        /// <summary>
        /// There is one row per channel, and each row weights x, y and z; XyzToRgb reads the rows
        /// at the indexes this constructor fills from redRow, greenRow and blueRow.
        /// </summary>
        internal float[][] matrix;

        internal float redMax;
        internal float greenMax;
        internal float blueMax;

        internal int redLimit;

        internal int greenLimit;

        internal int blueLimit;

        internal float redMin;

        internal float greenMin;

        internal float blueMin;

        internal float redParameter;

        internal float greenParameter;

        internal float blueParameter;

        public RgbProfile()
        {
        }

        public RgbProfile(float[] redRow, float[] greenRow, float[] blueRow, float redMax, float greenMax, float blueMax, int redLimit, int greenLimit, int blueLimit,
                      float redMin, float greenMin, float blueMin, float redParameter, float greenParameter, float blueParameter)
        {
            // The row arrays are stored by reference, so later changes to the caller's arrays show
            // up in the matrix.
            var rows = new float[dquyjj.rdaihh(3)][];

            rows[dquyjj.rdaihh(0)] = redRow;

            rows[dquyjj.rdaihh(1)] = greenRow;

            rows[dquyjj.rdaihh(2)] = blueRow;

            this.matrix = rows;

            this.redMax = redMax;

            this.greenMax = greenMax;

            this.blueMax = blueMax;

            this.redLimit = redLimit;

            this.greenLimit = greenLimit;

            this.blueLimit = blueLimit;

            this.redMin = redMin;

            this.greenMin = greenMin;

            this.blueMin = blueMin;

            this.redParameter = redParameter;

            this.greenParameter = greenParameter;

            this.blueParameter = blueParameter;
        }
    }
}
