/*
 * Two chains of static steps pass along a ulong seed, a key string and a nggpjt value. The first
 * chain starts at nggplj.pgxfnr and returns a bool with an out message. Each of its steps narrows
 * the seed with modulo and range checks against values looked up through nggpvj.olwfrb, then
 * either ends the chain with a message built from the seed or hands the possibly changed seed to
 * the next step. Its last step, nggplt.bpirfl, adds the clock, keeps a static flag, and otherwise
 * defers to nggpsx.bisvpb without the seed. The second chain starts at nggplu.orfnvz with a
 * looked-up seed and has no result: each step either returns early or forwards to the next, ending
 * at nggpmn.ovubbu. Each step receives the seed the previous one left, so the order of the steps
 * decides every value tested.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry step of the bool chain; every step below it through nggpls repeats the same four moves
    /// with its own lookup indices and format keys.
    /// </summary>
    internal static class nggplj
    {
        /// <summary>
        /// The caller's seed may be any ulong; key and kind are not read here and are only passed
        /// along, so their content matters only to nggplt and nggpsx.
        /// </summary>
        internal static bool pgxfnr(ulong seed, string key, nggpjt kind, out string message)
        {
            // After this the seed is below the looked-up modulus; if that lookup returned zero the
            // modulo would throw DivideByZeroException before anything else runs.
            seed %= (ulong)(long)nggpvj.olwfrb(616);
            // Seeds at or above this bound skip the test and go to the next step unchanged apart
            // from the modulo above.
            if (seed < (ulong)(long)nggpvj.olwfrb(617))
            {
                // The XOR is applied only when the remainder is under the threshold, and the XORed
                // seed is what both the hash below and the next step receive.
                if (seed % (ulong)(long)nggpvj.olwfrb(618) < (ulong)(long)nggpvj.olwfrb(20)) seed ^= (ulong)nggpvj.olwfrb(619);
                // The remainder is formatted with a looked-up format string and hashed.
                // string.GetHashCode is randomized per process on .NET Core, so the same seed can
                // give different hash text from one run to the next.
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(620))
                    .ToString(nggpvi.olwfqy(136062))
                    .GetHashCode();
                // Length test: an int's decimal text is 1 to 11 characters (for example -12345
                // gives "-12345", 6 characters), plus the length of the looked-up suffix. The
                // chain stops here only when the total is under olwfrb(5).
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(136058)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    // The message carries the seed as it stands after any XOR, not the caller's
                    // original value.
                    message = string.Format(nggpvi.olwfqy(135949), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    // The returned bool comes from comparing a lookup with zero rather than from a
                    // literal, so this outcome depends on what olwfrb(1) yields.
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // When no early exit is taken, both the result and the message come from the rest of
            // the chain.
            return nggplk.noegmc(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Second step of the bool chain, with its own modulus, bound and XOR value (lookups 621 to
    /// 625).
    /// </summary>
    internal static class nggplk
    {
        internal static bool noegmc(ulong seed, string key, nggpjt kind, out string message)
        {
            // The XOR in the previous step can raise the seed above that step's modulus, so this
            // modulo is what bounds it again.
            seed %= (ulong)(long)nggpvj.olwfrb(621);
            if (seed < (ulong)(long)nggpvj.olwfrb(622))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(623) < (ulong)(long)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(624);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(625))
                    .ToString(nggpvi.olwfqy(144581))
                    .GetHashCode();
                // Same length rule as the first step: an early exit depends on the hash text,
                // which varies by process, so it does not follow from the seed alone.
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(144587)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(144594), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Forwards the seed as reduced and possibly XORed here.
            return nggpll.ksshpo(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Third step (lookups 626 to 630), of the same shape as the two before it.
    /// </summary>
    internal static class nggpll
    {
        internal static bool ksshpo(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(626);
            if (seed < (ulong)(long)nggpvj.olwfrb(627))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(628) < (ulong)(long)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(629);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(630))
                    .ToString(nggpvi.olwfqy(144627))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(144639)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(144518), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // The message is left unassigned here; the callee must assign it as an out parameter.
            return nggplm.gwnmxf(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fourth step. Lookup 19 serves as both the XOR threshold and the hash divisor, so the
    /// remainder that is hashed is always below the value used for the XOR test.
    /// </summary>
    internal static class nggplm
    {
        internal static bool gwnmxf(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(631);
            if (seed < (ulong)(long)nggpvj.olwfrb(632))
            {
                // Divisor 354 is a lookup index shared with no other step shown; the threshold is
                // olwfrb(19), as in the next line.
                if (seed % (ulong)(long)nggpvj.olwfrb(354) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(633);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(19))
                    .ToString(nggpvi.olwfqy(144530))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(144528)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(144539), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Passes on to nggpln with the seed from this step.
            return nggpln.yoetid(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fifth step (lookups 634 to 638).
    /// </summary>
    internal static class nggpln
    {
        internal static bool yoetid(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(634);
            if (seed < (ulong)(long)nggpvj.olwfrb(635))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(636) < (ulong)(long)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(637);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(638))
                    .ToString(nggpvi.olwfqy(144561))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(133971)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(133892), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Continues to nggplo.
            return nggplo.kydvfy(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sixth step. Its divisor and hash modulus reuse indices 35 and 411 instead of consecutive new
    /// ones.
    /// </summary>
    internal static class nggplo
    {
        internal static bool kydvfy(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(639);
            if (seed < (ulong)(long)nggpvj.olwfrb(640))
            {
                // The XOR threshold reuses lookup 19, as in nggplm; the two tests match only if
                // the divisors also agree.
                if (seed % (ulong)(long)nggpvj.olwfrb(35) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(641);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(411))
                    .ToString(nggpvi.olwfqy(134090))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(134099)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(134106), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Continues to nggplp.
            return nggplp.ohxbfo(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Seventh step. The remainder divisor reuses lookup 134 and the threshold reuses lookup 10.
    /// </summary>
    internal static class nggplp
    {
        internal static bool ohxbfo(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(642);
            if (seed < (ulong)(long)nggpvj.olwfrb(643))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(134) < (ulong)(long)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(644);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(645))
                    .ToString(nggpvi.olwfqy(134128))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(134023)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(134030), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Continues to nggplq.
            return nggplq.cohbsq(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eighth step. Its hash modulus is olwfrb(2), a small shared lookup, so the formatted
    /// remainder can take only as many values as that lookup yields.
    /// </summary>
    internal static class nggplq
    {
        internal static bool cohbsq(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(646);
            if (seed < (ulong)(long)nggpvj.olwfrb(647))
            {
                // The threshold reuses lookup 47, which also appears in nggplx and nggpml.
                if (seed % (ulong)(long)nggpvj.olwfrb(648) < (ulong)(long)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(649);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(2))
                    .ToString(nggpvi.olwfqy(134054))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(134060)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(134071), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Continues to nggplr.
            return nggplr.gmfwno(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Ninth step (lookups 650 to 654), with threshold lookup 39.
    /// </summary>
    internal static class nggplr
    {
        internal static bool gmfwno(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(650);
            if (seed < (ulong)(long)nggpvj.olwfrb(651))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(652) < (ulong)(long)nggpvj.olwfrb(39)) seed ^= (ulong)nggpvj.olwfrb(653);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(654))
                    .ToString(nggpvi.olwfqy(133700))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(133709)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(133719), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Continues to nggpls, the last step of this shape.
            return nggpls.piqper(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Tenth and last step of this shape before nggplt. Its threshold reuses lookup 145, as nggply
    /// does.
    /// </summary>
    internal static class nggpls
    {
        internal static bool piqper(ulong seed, string key, nggpjt kind, out string message)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(655);
            if (seed < (ulong)(long)nggpvj.olwfrb(656))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(657) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(658);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(659))
                    .ToString(nggpvi.olwfqy(133743))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), nggpvi.olwfqy(133748)).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(133759), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }
            // Hands on to nggplt, which uses the seed differently from all the steps before it.
            return nggplt.bpirfl(seed, key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Final bool step before nggpsx. Unlike the earlier steps it keeps state between calls.
    /// </summary>
    internal static class nggplt
    {
        /// <summary>
        /// Static and shared by every caller in the process, with no locking. It starts false, and
        /// once set true by the comparison below it is never reset here, so every later call takes
        /// the matched branch.
        /// </summary>
        internal static bool matched;
        internal static bool bpirfl(ulong seed, string key, nggpjt kind, out string message)
        {
            // The current millisecond (0 to 999) is added, so repeated calls with the same seed
            // compare different text; a seed of 1000 at a time ending in .250 seconds becomes
            // 1250.
            seed += (ulong)DateTime.Now.Millisecond;
            // The combined text starts with the seed's decimal digits, followed by key and kind
            // formatted through a looked-up format string.
            string combined = string.Concat(seed.ToString(), string.Format(nggpvi.olwfqy(133644), key, kind));
            // The comparison runs only while the flag is false. It compares the combined text with
            // the seed formatted by a second looked-up format, so it can hold only when both
            // formattings produce the same characters.
            if (!matched) matched = combined == seed.ToString(nggpvi.olwfqy(133668));
            if (matched)
            {
                // This message is built from kind alone; the seed and key do not appear in it.
                message = string.Format(nggpvi.olwfqy(133674), kind);
                message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                // The result here is olwfrb(0) != 0, while the earlier steps return olwfrb(1) !=
                // 0, so the two exits can differ in value.
                return nggpvj.olwfrb(0) != 0;
            }
            // Only key and kind reach nggpsx.bisvpb; the seed carried through all the steps above
            // is dropped here.
            return nggpsx.bisvpb(key, kind, out message);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Public entry of the second chain, which produces no result and no message.
    /// </summary>
    internal static class nggplu
    {
        /// <summary>
        /// Callers supply only key and kind; the starting seed is fixed by lookup 660, so every
        /// call begins the chain from the same value.
        /// </summary>
        public static void orfnvz(string key, nggpjt kind)
        {
            ulong seed = (ulong)nggpvj.olwfrb(660);
            // Whatever this chain does happens inside the called steps, since nothing comes back
            // to this method.
            nggplv.gacovu(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First void step. It follows the same pattern as the bool steps, but an early exit simply
    /// returns.
    /// </summary>
    internal static class nggplv
    {
        /// <summary>
        /// An early return anywhere in this chain ends it, because no step does any work after its
        /// forwarding call.
        /// </summary>
        internal static void gacovu(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(661);
            if (seed < (ulong)(long)nggpvj.olwfrb(662))
            {
                // Divisor 523 is a reused lookup and the threshold is olwfrb(2); the XOR uses
                // lookup 663.
                if (seed % (ulong)(long)nggpvj.olwfrb(523) < (ulong)(long)nggpvj.olwfrb(2)) seed ^= (ulong)nggpvj.olwfrb(663);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(664))
                    .ToString(nggpvi.olwfqy(134931))
                    .GetHashCode();
                // Same length rule as the bool chain: hash text of 1 to 11 characters plus the
                // suffix, compared with olwfrb(5); when the total is shorter, the remaining steps
                // are skipped.
                if ((hash.ToString() + nggpvi.olwfqy(134946)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Forwards the narrowed and possibly XORed seed to nggplw.
            nggplw.wlkaih(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Second void step (lookups 665 to 669), with threshold lookup 52, which recurs in nggplz,
    /// nggpmh, nggpmi and nggpmm.
    /// </summary>
    internal static class nggplw
    {
        internal static void wlkaih(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(665);
            if (seed < (ulong)(long)nggpvj.olwfrb(666))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(667) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(668);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(669))
                    .ToString(nggpvi.olwfqy(134957))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134953)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggplx.
            nggplx.hneyxq(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Third void step. Its divisor reuses lookup 266 and its threshold reuses lookup 47.
    /// </summary>
    internal static class nggplx
    {
        internal static void hneyxq(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(670);
            if (seed < (ulong)(long)nggpvj.olwfrb(671))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(266) < (ulong)(long)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(672);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(673))
                    .ToString(nggpvi.olwfqy(134960))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134970)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggply.
            nggply.ypuani(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fourth void step. Divisor lookup 237 and threshold lookup 145 are both reused indices.
    /// </summary>
    internal static class nggply
    {
        internal static void ypuani(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(674);
            if (seed < (ulong)(long)nggpvj.olwfrb(675))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(237) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(676);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(677))
                    .ToString(nggpvi.olwfqy(135109))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(135107)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggplz.
            nggplz.xavwsf(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fifth void step (lookups 678 to 682), with threshold lookup 52.
    /// </summary>
    internal static class nggplz
    {
        internal static void xavwsf(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(678);
            if (seed < (ulong)(long)nggpvj.olwfrb(679))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(680) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(681);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(682))
                    .ToString(nggpvi.olwfqy(135114))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(135112)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpma.
            nggpma.rigqmw(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sixth void step. Threshold lookup 4 and hash modulus lookup 242 are reused indices.
    /// </summary>
    internal static class nggpma
    {
        internal static void rigqmw(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(683);
            if (seed < (ulong)(long)nggpvj.olwfrb(684))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(685) < (ulong)(long)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(686);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(242))
                    .ToString(nggpvi.olwfqy(135056))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134885)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmb.
            nggpmb.htnhse(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Seventh void step. Divisor lookup 74 is shared with nggpme, and the threshold is lookup 20.
    /// </summary>
    internal static class nggpmb
    {
        internal static void htnhse(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(687);
            if (seed < (ulong)(long)nggpvj.olwfrb(688))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(74) < (ulong)(long)nggpvj.olwfrb(20)) seed ^= (ulong)nggpvj.olwfrb(689);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(690))
                    .ToString(nggpvi.olwfqy(134802))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134834)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmc.
            nggpmc.kgkpdc(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eighth void step. Threshold lookup 2 and hash modulus lookup 332 are reused indices.
    /// </summary>
    internal static class nggpmc
    {
        internal static void kgkpdc(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(691);
            if (seed < (ulong)(long)nggpvj.olwfrb(692))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(693) < (ulong)(long)nggpvj.olwfrb(2)) seed ^= (ulong)nggpvj.olwfrb(694);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(332))
                    .ToString(nggpvi.olwfqy(134845))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134841)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmd.
            nggpmd.ryojhz(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Ninth void step (lookups 695 to 699), with threshold lookup 20.
    /// </summary>
    internal static class nggpmd
    {
        internal static void ryojhz(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(695);
            if (seed < (ulong)(long)nggpvj.olwfrb(696))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(697) < (ulong)(long)nggpvj.olwfrb(20)) seed ^= (ulong)nggpvj.olwfrb(698);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(699))
                    .ToString(nggpvi.olwfqy(134464))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134478)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpme.
            nggpme.uasuun(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Tenth void step. Divisor 74 matches nggpmb, so both steps test the seed's remainder by the
    /// same value, but with thresholds 20 and 19.
    /// </summary>
    internal static class nggpme
    {
        internal static void uasuun(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(700);
            if (seed < (ulong)(long)nggpvj.olwfrb(701))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(74) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(702);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(106))
                    .ToString(nggpvi.olwfqy(134403))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134418)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmf.
            nggpmf.yjmbey(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eleventh void step. The threshold here is olwfrb(5), the same lookup used as the length
    /// limit in every step.
    /// </summary>
    internal static class nggpmf
    {
        internal static void yjmbey(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(703);
            if (seed < (ulong)(long)nggpvj.olwfrb(704))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(705) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(706);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(707))
                    .ToString(nggpvi.olwfqy(134443))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134603)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmg.
            nggpmg.yyaqir(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Twelfth void step. Divisor lookup 388 and hash modulus lookup 336 are reused indices, with
    /// threshold lookup 5.
    /// </summary>
    internal static class nggpmg
    {
        internal static void yyaqir(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(708);
            if (seed < (ulong)(long)nggpvj.olwfrb(709))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(388) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(710);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(336))
                    .ToString(nggpvi.olwfqy(134570))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134199)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmh.
            nggpmh.ilfjyb(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Thirteenth void step (lookups 711 to 715), with threshold lookup 52.
    /// </summary>
    internal static class nggpmh
    {
        internal static void ilfjyb(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(711);
            if (seed < (ulong)(long)nggpvj.olwfrb(712))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(713) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(714);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(715))
                    .ToString(nggpvi.olwfqy(134351))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134349)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmi.
            nggpmi.ggmlbb(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fourteenth void step (lookups 716 to 720), with threshold lookup 52.
    /// </summary>
    internal static class nggpmi
    {
        internal static void ggmlbb(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(716);
            if (seed < (ulong)(long)nggpvj.olwfrb(717))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(718) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(719);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(720))
                    .ToString(nggpvi.olwfqy(134356))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134376)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmj.
            nggpmj.itpyev(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fifteenth void step. Divisor lookup 531 and hash modulus lookup 265 are reused, with
    /// threshold lookup 8.
    /// </summary>
    internal static class nggpmj
    {
        internal static void itpyev(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(721);
            if (seed < (ulong)(long)nggpvj.olwfrb(722))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(531) < (ulong)(long)nggpvj.olwfrb(8)) seed ^= (ulong)nggpvj.olwfrb(723);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(265))
                    .ToString(nggpvi.olwfqy(134387))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(134303)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmk.
            nggpmk.jagvff(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sixteenth void step. Divisor lookup 350 and hash modulus lookup 323 are reused, with
    /// threshold lookup 8, as in nggpmj.
    /// </summary>
    internal static class nggpmk
    {
        internal static void jagvff(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(724);
            if (seed < (ulong)(long)nggpvj.olwfrb(725))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(350) < (ulong)(long)nggpvj.olwfrb(8)) seed ^= (ulong)nggpvj.olwfrb(726);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(323))
                    .ToString(nggpvi.olwfqy(134322))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(131912)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpml.
            nggpml.yqmhwl(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Seventeenth void step (lookups 727 to 731), with threshold lookup 47.
    /// </summary>
    internal static class nggpml
    {
        internal static void yqmhwl(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(727);
            if (seed < (ulong)(long)nggpvj.olwfrb(728))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(729) < (ulong)(long)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(730);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(731))
                    .ToString(nggpvi.olwfqy(131923))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(131949)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Continues to nggpmm.
            nggpmm.qubbpj(seed, key, kind);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Last void step in this file. Its hash modulus reuses lookup 270.
    /// </summary>
    internal static class nggpmm
    {
        internal static void qubbpj(ulong seed, string key, nggpjt kind)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(732);
            if (seed < (ulong)(long)nggpvj.olwfrb(733))
            {
                // Threshold lookup 52 again; the XOR value comes from lookup 735.
                if (seed % (ulong)(long)nggpvj.olwfrb(734) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(735);
                int hash = (seed % (ulong)(long)nggpvj.olwfrb(270))
                    .ToString(nggpvi.olwfqy(131864))
                    .GetHashCode();
                if ((hash.ToString() + nggpvi.olwfqy(131903)).ToArray().Count() < nggpvj.olwfrb(5)) return;
            }
            // Reached only if none of the seventeen void steps returned early. The seed passed on
            // is whatever this step's modulo and XOR produced.
            nggpmn.ovubbu(seed, key, kind);
        }
    }
}
