/*
 * Holds the settings tomjmd reads: three matrix rows in bchanx and, per channel, an input maximum,
 * an integer output maximum, an input minimum and the exponent divisor for its curve table.
 */
namespace IronPdf.Extensions
{
    sealed class tomjme
    {
        internal float[][] bchanx; internal float bchany; internal float bchanz; internal float bchaoa; internal int bchaob; internal int bchaoc; internal int bchaod; internal float bchaoe; internal float bchaof; internal float bchaog; internal float bchaoh; internal float bchaoi; internal float bchaoj;

        /// <summary>
        /// The parameterless constructor leaves bchanx null and numbers zero. The other stores the
        /// row arrays by reference, so later changes to them change the matrix.
        /// </summary>
        public tomjme() { } public tomjme(float[] grl, float[] grm, float[] grn, float gro, float grp, float grq, int grr, int grs, int grt, float gru, float grv, float grw, float grx, float gry, float grz)
        {
            float[][] f = new float[tomokh.bfpxhg(7)][];
            f[tomokh.bfpxhg(0)] = grl;
            f[tomokh.bfpxhg(1)] = grm;
            f[tomokh.bfpxhg(6)] = grn;
            bchanx = f;
            bchany = gro;
            bchanz = grp;
            bchaoa = grq;
            bchaob = grr;
            bchaoc = grs;
            bchaod = grt;
            bchaoe = gru;
            bchaof = grv;
            bchaog = grw;
            bchaoh = grx;
            bchaoi = gry;
            bchaoj = grz;
        }
    }
}
