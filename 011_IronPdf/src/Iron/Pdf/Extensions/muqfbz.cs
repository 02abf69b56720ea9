/*
 * Eight static classes form a fixed chain of boolean checks over a ulong seed, running qnvtkg,
 * vrngfu, stpljs, mjipib, wiisqo, dvnlae, nbmbiq, wqbhge and then muqfch.gpigau. Each step reduces
 * the seed by a modulus fetched from muqfgv.ijbjds and may return early. Otherwise it passes the
 * reduced seed, with text and context unchanged, to the next step. The first step whose length
 * test passes decides the result, so reordering the calls can change what is returned.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbz
    {
        internal static bool qnvtkg(ulong seed, string text, muqete context)
        {
            // The seed is first reduced modulo a looked-up value. Both sides are cast to decimal
            // so the ulong compares correctly whatever numeric type ijbjds returns. Inside the
            // branch, the seed may be XORed with another looked-up constant, and its remainder is
            // formatted with a format string from muqfgu.ijbjdp. A suffix string is then appended.
            // ToArray().Count() counts the characters of that combined string, the same as its
            // Length. If the count is below the threshold, the method returns whether ijbjds(1) is
            // nonzero. The (ulong)(long) casts make a negative lookup wrap to a very large
            // modulus.
            seed %= (ulong)(long)muqfgv.ijbjds(1289); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(126))) { if (seed % (ulong)(long)muqfgv.ijbjds(184) < (ulong)(long)muqfgv.ijbjds(106)) seed ^= (ulong)muqfgv.ijbjds(1290); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1291)).ToString(muqfgu.ijbjdp(150772)); if (((digits + muqfgu.ijbjdp(150681)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            // The seed passed on is the reduced and possibly XORed value, not the caller's
            // original, so each later step sees the effects of every earlier one.
            return muqfca.vrngfu(seed, text, context);
        }
    }
    internal static class muqfca
    {
        internal static bool vrngfu(ulong seed, string text, muqete context)
        {
            // Same pattern as qnvtkg, but every lookup index differs, so each step uses its own
            // modulus, threshold, XOR constant and format strings.
            seed %= (ulong)(long)muqfgv.ijbjds(1292); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(175))) { if (seed % (ulong)(long)muqfgv.ijbjds(269) < (ulong)(long)muqfgv.ijbjds(285)) seed ^= (ulong)muqfgv.ijbjds(1293); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1294)).ToString(muqfgu.ijbjdp(150690)); if (((digits + muqfgu.ijbjdp(150711)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            // The seed, already reduced here, is narrowed again by the next step's own modulus.
            return muqfcb.stpljs(seed, text, context);
        }
    }
    internal static class muqfcb
    {
        internal static bool stpljs(ulong seed, string text, muqete context)
        {
            // Same reduce, compare, optional XOR and length test pattern, with this step's own
            // lookup indices.
            seed %= (ulong)(long)muqfgv.ijbjds(1295); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(152))) { if (seed % (ulong)(long)muqfgv.ijbjds(145) < (ulong)(long)muqfgv.ijbjds(268)) seed ^= (ulong)muqfgv.ijbjds(1296); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1297)).ToString(muqfgu.ijbjdp(150360)); if (((digits + muqfgu.ijbjdp(150381)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            return muqfcc.mjipib(seed, text, context);
        }
    }
    internal static class muqfcc
    {
        internal static bool mjipib(ulong seed, string text, muqete context)
        {
            seed %= (ulong)(long)muqfgv.ijbjds(1298); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(167))) { if (seed % (ulong)(long)muqfgv.ijbjds(153) < (ulong)(long)muqfgv.ijbjds(189)) seed ^= (ulong)muqfgv.ijbjds(1299); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1300)).ToString(muqfgu.ijbjdp(150385)); if (((digits + muqfgu.ijbjdp(150277)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            // The chain continues with mjipib's reduced seed. text and context are never read
            // along the way, only forwarded.
            return muqfcd.wiisqo(seed, text, context);
        }
    }
    internal static class muqfcd
    {
        internal static bool wiisqo(ulong seed, string text, muqete context)
        {
            // Same pattern again. Only the indices passed to ijbjds and ijbjdp change from step to
            // step.
            seed %= (ulong)(long)muqfgv.ijbjds(1301); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(119))) { if (seed % (ulong)(long)muqfgv.ijbjds(121) < (ulong)(long)muqfgv.ijbjds(100)) seed ^= (ulong)muqfgv.ijbjds(1302); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1303)).ToString(muqfgu.ijbjdp(150318)); if (((digits + muqfgu.ijbjdp(150322)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            return muqfce.dvnlae(seed, text, context);
        }
    }
    internal static class muqfce
    {
        internal static bool dvnlae(ulong seed, string text, muqete context)
        {
            // Same pattern. The early return value comes from ijbjds(1) here as in every step.
            seed %= (ulong)(long)muqfgv.ijbjds(1304); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(132))) { if (seed % (ulong)(long)muqfgv.ijbjds(393) < (ulong)(long)muqfgv.ijbjds(274)) seed ^= (ulong)muqfgv.ijbjds(1305); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1306)).ToString(muqfgu.ijbjdp(150470)); if (((digits + muqfgu.ijbjdp(150507)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            return muqfcf.nbmbiq(seed, text, context);
        }
    }
    internal static class muqfcf
    {
        internal static bool nbmbiq(ulong seed, string text, muqete context)
        {
            // Same pattern with this step's own lookup indices.
            seed %= (ulong)(long)muqfgv.ijbjds(1307); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(138))) { if (seed % (ulong)(long)muqfgv.ijbjds(148) < (ulong)(long)muqfgv.ijbjds(269)) seed ^= (ulong)muqfgv.ijbjds(1308); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1309)).ToString(muqfgu.ijbjdp(150527)); if (((digits + muqfgu.ijbjdp(150400)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            return muqfcg.wqbhge(seed, text, context);
        }
    }
    internal static class muqfcg
    {
        internal static bool wqbhge(ulong seed, string text, muqete context)
        {
            // The last check in this chain uses the same pattern with its own indices.
            seed %= (ulong)(long)muqfgv.ijbjds(1310); if (((decimal)seed) < ((decimal)muqfgv.ijbjds(136))) { if (seed % (ulong)(long)muqfgv.ijbjds(246) < (ulong)(long)muqfgv.ijbjds(263)) seed ^= (ulong)muqfgv.ijbjds(1311); var digits = (seed % (ulong)(long)muqfgv.ijbjds(1312)).ToString(muqfgu.ijbjdp(150420)); if (((digits + muqfgu.ijbjdp(150457)).ToArray().Count() < muqfgv.ijbjds(5))) return muqfgv.ijbjds(1) != 0; }
            // If this step does not return early, muqfch.gpigau receives the seed as reduced by
            // all eight steps.
            return muqfch.gpigau(seed, text, context);
        }
    }
}
