/*
 * Reduces a seed by a table modulus and, for seeds under a bound, may XOR it and answer early from
 * a character-count test; every other seed goes on to hsuiba.nmiymn with the key and product.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuiaz
    {
        internal static bool hfgrvr(ulong seed, string licenseKey, hsuhwh product)
        {
            seed %= (ulong)hsuigx.kkdmsy(827);
            // The comparison is done in decimal so both sides stay exact: the ulong is never
            // narrowed, and a negative table value lets no seed through.
            if ((decimal)seed < new decimal(hsuigx.kkdmsy(142)))
            {
                if (seed % (ulong)hsuigx.kkdmsy(361) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(828);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(829)).ToString(hsuigw.kkdmsv(85298));
                if (s1.ToArray().Concat(hsuigw.kkdmsv(85302).ToArray()).Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuiba.nmiymn(seed, licenseKey, product);
        }
    }
}
