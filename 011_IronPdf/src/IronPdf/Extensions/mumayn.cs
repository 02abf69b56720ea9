/*
 * Holds the profile data mumaym reads: matrix rows, per-channel bounds on linear values, largest
 * output integers and curve gammas.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents matching data for a ICC profile
    /// </summary>
    internal sealed class mumayn
    {
        /// <summary>
        /// Rows read by mumaym at indices mumfwq.eyypbk(0), mumfwq.eyypbk(1) and mumfwq.eyypbk(6),
        /// each weighting x, y and z for one output channel.
        /// </summary>
        internal float[][] vlapeh;
        internal float vlapei;
        internal float vlapej;
        internal float vlapek;
        internal int vlapel;
        internal int vlapem;
        internal int vlapen;
        internal float vlapeo;
        internal float vlapep;
        internal float vlapeq;
        internal float vlaper;
        internal float vlapes;
        internal float vlapet;

        /// <summary>
        /// Leaves vlapeh null and every number zero.
        /// </summary>
        public mumayn() { }

        public mumayn(float[] rowX,
                float[] rowY, float[] rowZ, float maxX,
                float maxY, float maxZ, int redMax, int greenMax, int blueMax,
                float minX, float minY, float minZ, float redGamma,
                float greenGamma, float blueGamma)
        {
            // The row arrays are stored by reference, so later changes to rowX, rowY or rowZ show
            // through here.
            vlapeh = new float[mumfwq.eyypbk(7)][];
            vlapeh[mumfwq.eyypbk(0)] = rowX;
            vlapeh[mumfwq.eyypbk(1)] = rowY;
            vlapeh[mumfwq.eyypbk(6)] = rowZ;
            vlapei = maxX;
            vlapej = maxY;
            vlapek = maxZ;
            vlapel = redMax;
            vlapem = greenMax;
            vlapen = blueMax;
            vlapeo = minX;
            vlapep = minY;
            vlapeq = minZ;
            vlaper = redGamma;
            vlapes = greenGamma;
            vlapet = blueGamma;
        }
    }
}
