/*
 * Six links of a check chain share one shape: each reduces the seed modulo a looked-up value and,
 * if the result is under a threshold, may XOR it with a constant, takes a remainder, formats and
 * hashes it, and when the hash text plus a suffix is short enough writes the seed into message and
 * returns a looked-up boolean. Otherwise the adjusted seed, key, context, assembly and message go
 * to the next link: vswoit, vswoiu, vswoiv, vswoiw, vswoix, then vswoiy; vswoiz.wlwvac likewise
 * leads to vswoja and then vswojb.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions {
    internal static class vswoit {
        internal static bool fhjamn(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            // The modulo keeps the seed below the looked-up divisor, and the reduced value, not
            // the caller's, is what travels on to the next link.
            seed %= (ulong)vswqqf.ymnhmm(3540);
            if (seed < (ulong)vswqqf.ymnhmm(3541)) {
                // The XOR is applied only when this residue is below the second bound; either way
                // the seed keeps its new value for the rest of the method and the next link.
                if (seed % (ulong)vswqqf.ymnhmm(3542) < (ulong)vswqqf.ymnhmm(34))
                    seed ^= (ulong)vswqqf.ymnhmm(3543);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(23);
                // string.GetHashCode is randomized per process on .NET Core and later, so this
                // hash, and the length test built on it, can differ between runs for the same
                // remainder.
                int hash = remainder.ToString(vswqqi.ymnhmw("", 62991)).GetHashCode();
                // A negative hash prints with a minus sign, so the length depends on both sign and
                // magnitude; ToCharArray, ToArray and Count only measure that combined length.
                if ((hash.ToString() + vswqqi.ymnhmw("", 61406)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    // Only this early exit writes message here; on the fall-through path message
                    // is set by whichever later link returns.
                    message = string.Format(vswqqi.ymnhmw("", 57922), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            // Because message is an out parameter, the value written by the last link reached is
            // what the caller receives.
            return vswoiu.hhgpew(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoiu {
        internal static bool hhgpew(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            // Same steps as vswoit.fhjamn with its own looked-up divisors, bounds and XOR
            // constant, so changing one link's numbers leaves the others alone.
            seed %= (ulong)vswqqf.ymnhmm(3544);
            if (seed < (ulong)vswqqf.ymnhmm(3545)) {
                if (seed % (ulong)vswqqf.ymnhmm(3546) < (ulong)vswqqf.ymnhmm(35))
                    seed ^= (ulong)vswqqf.ymnhmm(3547);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3548);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 58939)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 60549)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 57669), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswoiv.qbrwkv(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoiv {
        internal static bool qbrwkv(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            seed %= (ulong)vswqqf.ymnhmm(3549);
            if (seed < (ulong)vswqqf.ymnhmm(3550)) {
                if (seed % (ulong)vswqqf.ymnhmm(3551) < (ulong)vswqqf.ymnhmm(2))
                    seed ^= (ulong)vswqqf.ymnhmm(3552);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(308);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 60117)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 63318)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 58079), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswoiw.xvksub(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoiw {
        internal static bool xvksub(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            seed %= (ulong)vswqqf.ymnhmm(3553);
            if (seed < (ulong)vswqqf.ymnhmm(3554)) {
                // This shares its residue divisor lookup with vswoiv but tests against a different
                // bound and XORs a different constant.
                if (seed % (ulong)vswqqf.ymnhmm(3551) < (ulong)vswqqf.ymnhmm(5))
                    seed ^= (ulong)vswqqf.ymnhmm(3555);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3556);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 59738)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 62893)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 61521), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswoix.fsshow(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoix {
        internal static bool fsshow(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            seed %= (ulong)vswqqf.ymnhmm(3557);
            if (seed < (ulong)vswqqf.ymnhmm(3558)) {
                if (seed % (ulong)vswqqf.ymnhmm(3559) < (ulong)vswqqf.ymnhmm(35))
                    seed ^= (ulong)vswqqf.ymnhmm(3560);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3561);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 59051)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 62636)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 60873), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            // The chain continues into vswoiy.uauovw with the seed as this link left it.
            return vswoiy.uauovw(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoiz {
        internal static bool wlwvac(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            // vswoiz.wlwvac repeats the same pattern and hands off to vswoja.tvxmol.
            seed %= (ulong)vswqqf.ymnhmm(1039);
            if (seed < (ulong)vswqqf.ymnhmm(3567)) {
                if (seed % (ulong)vswqqf.ymnhmm(80) < (ulong)vswqqf.ymnhmm(29))
                    seed ^= (ulong)vswqqf.ymnhmm(3568);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3569);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 61429)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 60820)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 58412), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswoja.tvxmol(seed, key, context, assembly, out message);
        }
    }
    internal static class vswoja {
        internal static bool tvxmol(ulong seed, string key, string context, Assembly assembly, out string message)
        {
            seed %= (ulong)vswqqf.ymnhmm(3570);
            if (seed < (ulong)vswqqf.ymnhmm(3571)) {
                // The residue test here uses ymnhmm(19) as divisor and ymnhmm(34) as bound, the
                // same bound lookup vswoit uses.
                if (seed % (ulong)vswqqf.ymnhmm(19) < (ulong)vswqqf.ymnhmm(34))
                    seed ^= (ulong)vswqqf.ymnhmm(3572);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3573);
                int hash = remainder.ToString(vswqqi.ymnhmw("", 57430)).GetHashCode();
                if ((hash.ToString() + vswqqi.ymnhmw("", 62387)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7)) {
                    message = string.Format(vswqqi.ymnhmw("", 63330), (object)seed);
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            // The result of vswojb.cnqsky becomes this method's result, and its message is passed
            // straight back.
            return vswojb.cnqsky(seed, key, context, assembly, out message);
        }
    }
}
