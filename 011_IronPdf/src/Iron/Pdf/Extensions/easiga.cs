/*
 * Takes the boolean chain one step further. It reduces the seed, may XOR it, and either returns
 * the fixed lookup-based result or passes the call to easigb.jpvxyn.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easiga
    {
        internal static bool bpcudx(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1252);
            if ((decimal)seed < easilm.ncmkjp(170))
            {
                if (seed % (ulong)easilm.ncmkjp(214) < (ulong)easilm.ncmkjp(199))
                {
                    seed ^= (ulong)easilm.ncmkjp(1253);
                }
                string text = (seed % (ulong)easilm.ncmkjp(1254)).ToString(easill.ncmkjm(158456));
                if ((text + easill.ncmkjm(158409)).ToArray().Count() < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            // The bool from easigb.jpvxyn is passed back unchanged through easifz and easify to
            // easifx.elanuy.
            return easigb.jpvxyn(seed, licenseKey, product);
        }
    }
}
