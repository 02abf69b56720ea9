/*
 * Passes a seed, a license key and a product through a chain of six static methods, each in its
 * own class, ending in hsuifm.xnbydt. Each of the first five reduces the seed modulo a
 * hsuigx.kkdmsy value, may XOR it and build a digit string, and then either returns early or hands
 * the reduced seed to the next class. The last step, hsuifl.dhiwlz, mixes in the clock and
 * consults the static drmkts flag shared by all its calls. Otherwise it leaves the result to
 * hsuifm.xnbydt, called with only the key and product.
 */
using System;
using System.Linq;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuifg
    {
        /// <summary>
        /// Entry of the chain; seed is a ulong passed by value, so the reductions below never
        /// change the caller's variable.
        /// </summary>
        internal static bool xiameo(ulong seed, string licenseKey, hsuhwh product)
        {
            // The value handed onward is this reduced seed, possibly XORed below, not the
            // original.
            seed %= (ulong)hsuigx.kkdmsy(1230);
            if ((decimal)seed < hsuigx.kkdmsy(13))
            {
                // The XOR happens only inside this branch, so a seed that skips the branch reaches
                // pnghlj changed only by the modulus.
                if (seed % (ulong)hsuigx.kkdmsy(243) < (ulong)hsuigx.kkdmsy(223)) seed ^= (ulong)hsuigx.kkdmsy(1231);
                var digits = (seed % (ulong)hsuigx.kkdmsy(1232)).ToString(hsuigw.kkdmsv(95700));
                // ToArray().Count() is the length of digits plus the suffix; below kkdmsy(4) the
                // chain stops here without looking at the key.
                if (string.Concat(digits, hsuigw.kkdmsv(95672)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuifh.pnghlj(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same reduce, branch and forward steps as hsuifg, with its own moduli and thresholds,
    /// forwarding to hsuifi.
    /// </summary>
    internal static class hsuifh
    {
        internal static bool pnghlj(ulong seed, string licenseKey, hsuhwh product)
        {
            seed %= (ulong)hsuigx.kkdmsy(1233);
            if ((decimal)seed < hsuigx.kkdmsy(118))
            {
                if (seed % (ulong)hsuigx.kkdmsy(176) < (ulong)hsuigx.kkdmsy(182)) seed ^= (ulong)hsuigx.kkdmsy(1234);
                var digits = (seed % (ulong)hsuigx.kkdmsy(1235)).ToString(hsuigw.kkdmsv(95640));
                if (string.Concat(digits, hsuigw.kkdmsv(95644)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuifi.pvymbb(seed, licenseKey, product);
        }
    }

    internal static class hsuifi
    {
        internal static bool pvymbb(ulong seed, string licenseKey, hsuhwh product)
        {
            seed %= (ulong)hsuigx.kkdmsy(1236);
            if ((decimal)seed < hsuigx.kkdmsy(129))
            {
                if (seed % (ulong)hsuigx.kkdmsy(269) < (ulong)hsuigx.kkdmsy(193)) seed ^= (ulong)hsuigx.kkdmsy(1237);
                var digits = (seed % (ulong)hsuigx.kkdmsy(1238)).ToString(hsuigw.kkdmsv(95353));
                if (string.Concat(digits, hsuigw.kkdmsv(95350)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuifj.vhidko(seed, licenseKey, product);
        }
    }

    internal static class hsuifj
    {
        internal static bool vhidko(ulong seed, string licenseKey, hsuhwh product)
        {
            seed %= (ulong)hsuigx.kkdmsy(1239);
            if ((decimal)seed < hsuigx.kkdmsy(106))
            {
                if (seed % (ulong)hsuigx.kkdmsy(312) < (ulong)hsuigx.kkdmsy(186)) seed ^= (ulong)hsuigx.kkdmsy(1240);
                var digits = (seed % (ulong)hsuigx.kkdmsy(1241)).ToString(hsuigw.kkdmsv(95300));
                if (string.Concat(digits, hsuigw.kkdmsv(95320)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuifk.dwwnop(seed, licenseKey, product);
        }
    }

    internal static class hsuifk
    {
        internal static bool dwwnop(ulong seed, string licenseKey, hsuhwh product)
        {
            seed %= (ulong)hsuigx.kkdmsy(1242);
            if ((decimal)seed < hsuigx.kkdmsy(141))
            {
                if (seed % (ulong)hsuigx.kkdmsy(265) < (ulong)hsuigx.kkdmsy(78)) seed ^= (ulong)hsuigx.kkdmsy(1243);
                var digits = (seed % (ulong)hsuigx.kkdmsy(1244)).ToString(hsuigw.kkdmsv(95270));
                if (string.Concat(digits, hsuigw.kkdmsv(95290)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return hsuifl.dhiwlz(seed, licenseKey, product);
        }
    }

    internal static class hsuifl
    {
        /// <summary>
        /// dhiwlz reassigns this only while it is false, so once true it short-circuits every later
        /// call there.
        /// </summary>
        internal static bool drmkts;

        internal static bool dhiwlz(ulong seed, string licenseKey, hsuhwh product)
        {
            // Adds the current millisecond (0 to 999), so one input seed can give different
            // strings on different calls.
            seed += (ulong)DateTime.Now.Millisecond;
            // This is string concatenation: the seed's decimal text followed by the formatted key
            // and hash code.
            var combined = seed + string.Format(hsuigw.kkdmsv(95238), licenseKey, seed.GetHashCode());
            if (!drmkts) drmkts = combined == seed.ToString(hsuigw.kkdmsv(95471));
            if (drmkts)
            {
                var formatted = string.Format(hsuigw.kkdmsv(95469), seed.GetHashCode());
                formatted.Substring(hsuigx.kkdmsy(1), formatted.Length - hsuigx.kkdmsy(0));
                return hsuigx.kkdmsy(0) != 0;
            }
            // The seed is dropped here; only the key and product go on to hsuifm.xnbydt.
            return hsuifm.xnbydt(licenseKey, product);
        }
    }
}
