/*
 * Converts three integer inputs into three bytes through integer lookup tables. vsujbg fills a
 * byte table and five per-index coefficient tables from two float arrays. vsujbh then clamps its
 * inputs, combines coefficients with fixed-point shifts and reads each result from the byte table.
 * vsujbg must run before vsujbh; until then every table is zero and each output is a zero byte.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class tomjmc
    {
        const int udtaum = 256; const int udtaun = 16; const int udtauo = 32768;

        private byte[] udtaup; private int[] udtauq; private int[] udtaur; private int[] udtaus; private int[] udtaut;

        private int[] udtauu;

        public tomjmc()
        {
            udtaup = new byte[tomokh.bfpxhg(52)];
            udtaut = new int[tomokh.bfpxhg(19)];
            udtaur = new int[tomokh.bfpxhg(19)];
            udtaus = new int[tomokh.bfpxhg(19)];
            udtauu = new int[tomokh.bfpxhg(19)];
            udtauq = new int[tomokh.bfpxhg(19)];
        }

        public void vsujbg(float[] gqe, float[] gqf)
        {
            float c, d, e; int f; int g; float h; int i; int j; int m; int n; int p;

            byte[] t = udtaup; int u = tomokh.bfpxhg(0); int v = tomokh.bfpxhg(19);
            // Clearing the leading region before refilling keeps values from an earlier vsujbg
            // call from lingering in the table.
            System.Array.Clear(t, u, v);
            for (int k = tomokh.bfpxhg(0); k < tomokh.bfpxhg(19); k += tomokh.bfpxhg(1))
                udtaup[tomokh.bfpxhg(19) + k] = (byte)k;
            int a; float b;
            int aa = tomokh.bfpxhg(224); int l;
            // A later range is filled with one constant byte, so any lookup whose sum lands there
            // reads that constant.
            for (a = aa + tomokh.bfpxhg(224), l = aa; l < a; l += tomokh.bfpxhg(1)) udtaup[l] = (byte)tomokh.bfpxhg(28);
            b = gqe[tomokh.bfpxhg(0)];
            c = gqe[tomokh.bfpxhg(1)];
            d = gqe[tomokh.bfpxhg(6)];
            // f and i are fixed-point scale factors built from the first and third gqe values; g
            // and j are negated cross terms that also divide by the second value.
            e = tomokh.bfpxhi(28) - tomokh.bfpxhi(28) * b;
            f = vsujbi(e);
            h = tomokh.bfpxhi(28) - tomokh.bfpxhi(28) * d;
            i = vsujbi(h);
            g = -vsujbi(b * e / c);
            j = -vsujbi(d * h / c);
            for (n = tomokh.bfpxhg(208), m = tomokh.bfpxhg(0); m < tomokh.bfpxhg(19); m += tomokh.bfpxhg(1), n += tomokh.bfpxhg(1))
            {
                // Each index n is mapped linearly through a pair of gqf bounds. udtauq and udtaur
                // are shifted back down here, but udtaus and udtaut stay unshifted so vsujbh can
                // add them and shift once.
                int o = vsujbj(n, gqf[tomokh.bfpxhg(2)] - tomokh.bfpxhi(14), gqf[tomokh.bfpxhg(29)] - tomokh.bfpxhi(14), tomokh.bfpxhi(29));
                p = vsujbj(n, gqf[tomokh.bfpxhg(6)] - tomokh.bfpxhi(14), gqf[tomokh.bfpxhg(7)] - tomokh.bfpxhi(14), tomokh.bfpxhi(29));
                udtauu[m] = vsujbj(n + tomokh.bfpxhg(41), gqf[tomokh.bfpxhg(0)], gqf[tomokh.bfpxhg(1)], tomokh.bfpxhi(0));
                udtauq[m] = f * o + tomokh.bfpxhg(1334) >> tomokh.bfpxhg(37);
                udtaur[m] = i * p + tomokh.bfpxhg(1334) >> tomokh.bfpxhg(37);
                udtaus[m] = g * o;
                udtaut[m] = j * p + tomokh.bfpxhg(1334);
            }
        }

        public void vsujbh(int gqg, int gqh, int gqi, out int gqj, out int gqk, out int gql)
        {
            // gqg only gets an upper bound, while gqh and gqi are clamped at both ends to the
            // bounds passed.
            gqg = vsujbl(gqg, tomokh.bfpxhg(28));
            gqh = vsujbk(gqh, tomokh.bfpxhg(0), tomokh.bfpxhg(28));
            gqi = vsujbk(gqi, tomokh.bfpxhg(0), tomokh.bfpxhg(28));
            gqj = udtaup[tomokh.bfpxhg(19) + udtauu[gqg] + udtauq[gqi]];
            // The middle output adds two unshifted terms before a single shift; the other two
            // outputs use coefficients already shifted in vsujbg.
            gqk = udtaup[tomokh.bfpxhg(19) + udtauu[gqg] + (udtaut[gqh] + udtaus[gqi] >> tomokh.bfpxhg(37))];
            gql = udtaup[tomokh.bfpxhg(19) + udtauu[gqg] + udtaur[gqh]];
        }

        /// <summary>
        /// Scales by a fixed factor and adds a constant offset, then truncates toward zero to give
        /// a fixed-point integer.
        /// </summary>
        private static int vsujbi(float gqm)
        {
            return (int)(gqm * tomokh.bfpxhi(30) + tomokh.bfpxhj(38));
        }

        /// <summary>
        /// Maps gqn linearly from a span starting at gqo onto a span of gqq: gqn 10, gqo 0, gqp 20
        /// and gqq 100 give 10*100/20 = 50. If the width gqp - gqo truncates to integer zero, as
        /// 0.5 does, a fixed fallback divisor is used instead.
        /// </summary>
        private static int vsujbj(int gqn, float gqo, float gqp, float gqq)
        {
            return (int)((gqn - (int)gqo) * gqq / (((int)(gqp - gqo) == 0 ? 0 : 1) != 0 ? gqp - gqo : tomokh.bfpxhi(16)));
        }

        /// <summary>
        /// Clamps gqr into [gqs, gqt]: (5,0,3) gives 3, (-2,0,3) gives 0 and (2,0,3) gives 2.
        /// </summary>
        private static int vsujbk(int gqr, int gqs, int gqt)
        {
            if (gqr < gqs){ return gqs;} if (gqr <= gqt){ return gqr;} return gqt;
        }

        /// <summary>
        /// Caps gqu at gqv; smaller values are returned unchanged.
        /// </summary>
        private static int vsujbl(int gqu, int gqv)
        {
            if (gqu > gqv){ return gqv;} return gqu;
        }
    }
}
