/*
 * Maps three float components through a 3x3 matrix and per-channel power-curve tables to three
 * bounded integers. It also turns three integers into floats with piecewise cubic curves. uaenvm
 * must run first: it stores the tomjme settings, computes each channel's step and fills the three
 * tables that uaenvo indexes. It also stores the three reference values that scale the outputs of
 * uaenvn.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class tomjmd
    {
        public const int uqevms = 1500;

        /// <summary>
        /// Highest table index; the fill loops write samples 0 through uqevmt, so each table holds
        /// uqevmt + 1 values.
        /// </summary>
        private int uqevmt;

        /// <summary>
        /// Input width covered by one table step, per channel.
        /// </summary>
        private float uqevmu, uqevmv, uqevmw;

        /// <summary>
        /// Reference multipliers taken from gqx, scaling each output of uaenvn.
        /// </summary>
        private float uqevmx, uqevmy, uqevmz;

        private float[] uqevnb = new float[tomokh.bfpxhg(2596)], uqevnc = new float[tomokh.bfpxhg(2596)], uqevnd = new float[tomokh.bfpxhg(2596)]; private tomjme uqevna;

        public void uaenvm(tomjme gqw, float[] gqx)
        {
            double a; int b, c, d; uqevmt = tomokh.bfpxhg(2595);
            uqevna = gqw;
            // Each step size uses its own channel's input range.
            uqevmu = (uqevna.bchany - uqevna.bchaoe) / uqevmt;
            uqevmv = (uqevna.bchanz - uqevna.bchaof) / uqevmt;
            uqevmw = (uqevna.bchaoa - uqevna.bchaog) / uqevmt;
            a = tomokh.bfpxhj(25) / uqevna.bchaoh;
            // Sample i holds the channel maximum times (i / uqevmt) raised to a constant over the
            // exponent field, so index uqevmt yields the full channel maximum.
            for (b = tomokh.bfpxhg(0); b <= uqevmt; b += tomokh.bfpxhg(1)) uqevnb[b] = uqevna.bchaob * (float)System.Math.Pow((double)b / (double)uqevmt, a);
            a = tomokh.bfpxhj(25) / uqevna.bchaoi;
            for (c = tomokh.bfpxhg(0); c <= uqevmt; c += tomokh.bfpxhg(1)) uqevnc[c] = uqevna.bchaoc * (float)System.Math.Pow((double)c / (double)uqevmt, a);
            a = tomokh.bfpxhj(25) / uqevna.bchaoj;
            for (d = tomokh.bfpxhg(0); d <= uqevmt; d += tomokh.bfpxhg(1)) uqevnd[d] = uqevna.bchaod * (float)System.Math.Pow((double)d / (double)uqevmt, a);
            uqevmx = gqx[tomokh.bfpxhg(0)];
            uqevmy = gqx[tomokh.bfpxhg(1)];
            uqevmz = gqx[tomokh.bfpxhg(6)];
        }

        public void uaenvn(int gqy, int gqz, int gra, out float grb, out float grc, out float grd)
        {
            // The first input is rescaled into a; below a threshold, grc is linear in a, otherwise
            // b comes from a and is cubed. b is the shared base that the other two inputs shift.
            float b; float c; float a = gqy * tomokh.bfpxhi(26) / tomokh.bfpxhi(0);
            if (a < tomokh.bfpxhi(31))
            {
                grc = a * uqevmy / tomokh.bfpxhi(32);
                b = tomokh.bfpxhi(33) * (grc / uqevmy) + tomokh.bfpxhi(34);
            }
            else
            {
                b = (a + tomokh.bfpxhi(35)) / tomokh.bfpxhi(36);
                grc = uqevmy * b * b * b;
            }
            // The second and third inputs move b in opposite directions. Each result is cubed and
            // scaled, or taken from a linear branch under a threshold.
            c = gqz / tomokh.bfpxhi(37) + b;
            if (c < tomokh.bfpxhi(38)) grb = uqevmx * (c - tomokh.bfpxhi(39)) / tomokh.bfpxhi(33);
            else grb = uqevmx * c * c * c;
            c = b - gra / tomokh.bfpxhi(40);
            if (c < tomokh.bfpxhi(38)) grd = uqevmz * (c - tomokh.bfpxhi(39)) / tomokh.bfpxhi(33);
            else grd = uqevmz * c * c * c;
        }

        public void uaenvo(float gre, float grf, float grg, out int grh, out int gri, out int grj)
        {
            float b, c; int d;
            // Each output channel is one row of bchanx times the input vector.
            float a = uqevna.bchanx[tomokh.bfpxhg(0)][tomokh.bfpxhg(0)] * gre + uqevna.bchanx[tomokh.bfpxhg(0)][tomokh.bfpxhg(1)] * grf + uqevna.bchanx[tomokh.bfpxhg(0)][tomokh.bfpxhg(6)] * grg;
            b = uqevna.bchanx[tomokh.bfpxhg(1)][tomokh.bfpxhg(0)] * gre + uqevna.bchanx[tomokh.bfpxhg(1)][tomokh.bfpxhg(1)] * grf + uqevna.bchanx[tomokh.bfpxhg(1)][tomokh.bfpxhg(6)] * grg;
            c = uqevna.bchanx[tomokh.bfpxhg(6)][tomokh.bfpxhg(0)] * gre + uqevna.bchanx[tomokh.bfpxhg(6)][tomokh.bfpxhg(1)] * grf + uqevna.bchanx[tomokh.bfpxhg(6)][tomokh.bfpxhg(6)] * grg;
            // Clamping to each channel's range keeps the index below at or above zero; the later
            // Min with uqevmt catches float rounding at the top end.
            a = System.Math.Max(a, uqevna.bchaoe);
            a = System.Math.Min(a, uqevna.bchany);
            b = System.Math.Max(b, uqevna.bchaof);
            b = System.Math.Min(b, uqevna.bchanz);
            c = System.Math.Max(c, uqevna.bchaog);
            c = System.Math.Min(c, uqevna.bchaoa);
            // A value at the middle of its range lands near index uqevmt / 2.
            d = (int)((a - uqevna.bchaoe) / uqevmu);
            d = System.Math.Min(uqevmt, d);
            grh = uaenvp(uqevnb[d]);
            // The rounded table value is capped at the channel's integer maximum.
            grh = System.Math.Min(grh, uqevna.bchaob);
            d = (int)((b - uqevna.bchaof) / uqevmv);
            d = System.Math.Min(uqevmt, d);
            gri = uaenvp(uqevnc[d]);
            gri = System.Math.Min(gri, uqevna.bchaoc);
            d = (int)((c - uqevna.bchaog) / uqevmw);
            d = System.Math.Min(uqevmt, d);
            grj = uaenvp(uqevnd[d]);
            grj = System.Math.Min(grj, uqevna.bchaod);
        }

        /// <summary>
        /// Adds the offset when grk is above the compared constant and subtracts it otherwise, then
        /// truncates toward zero.
        /// </summary>
        private static int uaenvp(float grk)
        {
            return (int)(grk > tomokh.bfpxhi(1) ? grk + tomokh.bfpxhj(38) : grk - tomokh.bfpxhj(38));
        }
    }
}
