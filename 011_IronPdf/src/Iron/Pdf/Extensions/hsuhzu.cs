/*
 * Runs two sequences of static links over a ulong seed, a key string and a product value of type
 * hsuhwh. LicenseKeyValidator.Validate starts the check sequence from a fixed seed. Each of the 22
 * LicenseCheckChain links reduces the seed, may alter it, and then either returns early or passes
 * the new seed to the next link. The last link hands the seed to hsuiaz.hfgrvr for the final
 * result. The seven LicenseNoticeChain links follow the same pattern without a result and end in
 * LicenseNoticeGate.Show, which decides whether to call hsuifm.xnbydu. The only shared state is
 * the static Suppressed flag.
 */
using System;
using IronSoftware.Exceptions;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the notice sequence, with the same shape as the six that follow it.
    /// </summary>
    internal static class LicenseNoticeChain1
    {
        /// <summary>
        /// The seed is reduced by a looked-up modulus. Only when the reduced seed is below a second
        /// looked-up bound does an inner test run, and that test can end the whole sequence.
        /// Otherwise the seed, possibly XORed, goes to LicenseNoticeChain2. key and product are
        /// only forwarded, never read.
        /// </summary>
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            // The remainder keeps the seed below the modulus, so the bound test works on a bounded
            // value. A zero modulus would throw DivideByZeroException, and nothing in the notice
            // sequence catches it.
            seed = seed % (ulong)hsuigx.kkdmsy(729);
            if (seed < (ulong)hsuigx.kkdmsy(730))
            {
                // The XOR applies only to seeds whose remainder by another lookup is under a
                // limit. Because it runs after the reduction, the result can exceed the modulus
                // again, which is why every following link reduces the seed first.
                if (seed % (ulong)hsuigx.kkdmsy(731) < (ulong)hsuigx.kkdmsy(30)) seed = seed ^ (ulong)hsuigx.kkdmsy(732);
                // code is the string hash of the remainder, formatted with a looked-up format
                // string. On runtimes that randomize string hashing, its value can differ from one
                // process to the next. The formatting also uses the current culture.
                int code = ((seed % (ulong)hsuigx.kkdmsy(733)).ToString(hsuigw.kkdmsv(82254))).GetHashCode();
                // This counts the characters of the hash's decimal text plus a looked-up suffix.
                // An int prints as 1 to 11 characters: 0 gives "0" and int.MinValue gives
                // "-2147483648". The outcome therefore turns on sign, digit count and suffix
                // length. Returning here stops the sequence before LicenseNoticeGate.Show.
                if ((code.ToString() + hsuigw.kkdmsv(82240)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            // The seed is passed on as changed above, so each link sees the previous link's output
            // rather than the original seed.
            LicenseNoticeChain2.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Second notice link. It has its own modulus, bound, XOR mask and format strings, so a seed
    /// that passed the first link meets different thresholds here.
    /// </summary>
    internal static class LicenseNoticeChain2
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(734);
            if (seed < (ulong)hsuigx.kkdmsy(735))
            {
                // The mask is applied to the already reduced seed, under this link's own remainder
                // limit.
                if (seed % (ulong)hsuigx.kkdmsy(644) < (ulong)hsuigx.kkdmsy(30)) seed = seed ^ (ulong)hsuigx.kkdmsy(736);
                int code = ((seed % (ulong)hsuigx.kkdmsy(737)).ToString(hsuigw.kkdmsv(82259))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82221)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeChain3.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Third notice link, working on whatever the second one forwarded.
    /// </summary>
    internal static class LicenseNoticeChain3
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(738);
            if (seed < (ulong)hsuigx.kkdmsy(739))
            {
                // This link's XOR condition uses a different remainder limit from the first two
                // links.
                if (seed % (ulong)hsuigx.kkdmsy(740) < (ulong)hsuigx.kkdmsy(18)) seed = seed ^ (ulong)hsuigx.kkdmsy(741);
                int code = ((seed % (ulong)hsuigx.kkdmsy(742)).ToString(hsuigw.kkdmsv(82213))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82239)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeChain4.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Fourth notice link. It continues the seed handed on by the third link.
    /// </summary>
    internal static class LicenseNoticeChain4
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(743);
            if (seed < (ulong)hsuigx.kkdmsy(744))
            {
                // The XOR limit here uses the same lookup index as the seventh link, but it is
                // paired with a different divisor.
                if (seed % (ulong)hsuigx.kkdmsy(745) < (ulong)hsuigx.kkdmsy(65)) seed = seed ^ (ulong)hsuigx.kkdmsy(746);
                int code = ((seed % (ulong)hsuigx.kkdmsy(747)).ToString(hsuigw.kkdmsv(82186))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82190)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeChain5.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Fifth notice link. Its early exit still compares against the same length threshold lookup
    /// used by every link.
    /// </summary>
    internal static class LicenseNoticeChain5
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(748);
            if (seed < (ulong)hsuigx.kkdmsy(749))
            {
                if (seed % (ulong)hsuigx.kkdmsy(750) < (ulong)hsuigx.kkdmsy(2)) seed = seed ^ (ulong)hsuigx.kkdmsy(751);
                int code = ((seed % (ulong)hsuigx.kkdmsy(752)).ToString(hsuigw.kkdmsv(82201))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82402)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeChain6.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Sixth notice link, identical in steps to the others.
    /// </summary>
    internal static class LicenseNoticeChain6
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(753);
            if (seed < (ulong)hsuigx.kkdmsy(754))
            {
                if (seed % (ulong)hsuigx.kkdmsy(351) < (ulong)hsuigx.kkdmsy(8)) seed = seed ^ (ulong)hsuigx.kkdmsy(755);
                int code = ((seed % (ulong)hsuigx.kkdmsy(756)).ToString(hsuigw.kkdmsv(82431))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82381)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeChain7.Next(seed, key, product);
        }
    }
    /// <summary>
    /// Seventh and last notice link. Its divisor for code reuses a lookup index that is not among
    /// the consecutive ones used elsewhere in the notice sequence.
    /// </summary>
    internal static class LicenseNoticeChain7
    {
        internal static void Next(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(757);
            if (seed < (ulong)hsuigx.kkdmsy(758))
            {
                if (seed % (ulong)hsuigx.kkdmsy(759) < (ulong)hsuigx.kkdmsy(65)) seed = seed ^ (ulong)hsuigx.kkdmsy(760);
                int code = ((seed % (ulong)hsuigx.kkdmsy(172)).ToString(hsuigw.kkdmsv(82372))).GetHashCode();
                if ((code.ToString() + hsuigw.kkdmsv(82392)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            // Show is reached only when none of the seven links returned early, and it receives
            // this link's reduced seed.
            LicenseNoticeGate.Show(seed, key, product);
        }
    }
    /// <summary>
    /// Final step of the notice sequence. It mixes the time into the seed and calls hsuifm.xnbydu
    /// unless the flag has been raised.
    /// </summary>
    internal static class LicenseNoticeGate
    {
        /// <summary>
        /// This is static and shared by all callers in the process, and it is never reset in this
        /// code. Once true, it stays true, and every later Show call returns at once. It is read
        /// and written without locking, so concurrent calls may each evaluate the comparison.
        /// </summary>
        internal static bool Suppressed;
        internal static void Show(ulong seed, string key, hsuhwh product)
        {
            // Adds the current wall-clock millisecond (0 to 999), so one incoming seed gives
            // different values across calls. For example, a seed of 500 at 250 ms becomes 750. In
            // an unchecked context, the ulong addition wraps instead of throwing.
            seed = seed + (ulong)DateTime.Now.Millisecond;
            // source joins the seed's decimal text, a looked-up string, the key and another
            // looked-up string. A null key adds nothing, because string concatenation treats null
            // as empty.
            var source = seed.ToString() + hsuigw.kkdmsv(82346) + key + hsuigw.kkdmsv(82360);
            // The comparison runs only while the flag is false. It sets the flag only when source
            // equals the seed formatted with a looked-up format, and that formatting depends on
            // the current culture.
            if (!Suppressed) Suppressed = source == seed.ToString(hsuigw.kkdmsv(82353));
            if (Suppressed) return;
            // Reached only while the flag is still false; key and product are passed on as
            // received.
            hsuifm.xnbydu(key, product);
        }
    }
    /// <summary>
    /// Public entry to the check sequence. It turns any failure inside the chain into a
    /// LicensingException.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Returns whatever the chain returns. Any exception from the chain is caught and rethrown
        /// as a new LicensingException carrying product and the trimmed message, including a
        /// LicensingException raised further down and a DivideByZeroException from a zero modulus.
        /// The new exception does not attach the caught one, so callers get only its message.
        /// </summary>
        public static bool Validate(string licenseKey, hsuhwh product)
        {
            try
            {
                // No check link mixes in the time or the key. The path through the links therefore
                // depends only on this constant, the looked-up values and the current culture used
                // by ToString(format).
                ulong seed = (ulong)hsuigx.kkdmsy(761);
                return LicenseCheckChain1.Check(seed, licenseKey, product);
            }
            catch(Exception ex)
            {
                // The ?? guard lets Trim run even if Message is null, which gives an empty
                // message.
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// First link of the check sequence.
    /// </summary>
    internal static class LicenseCheckChain1
    {
        /// <summary>
        /// Same steps as a notice link, with two differences. The bound is compared as a decimal,
        /// and an early exit returns a bool: whether hsuigx.kkdmsy(1) is non-zero. Otherwise the
        /// next link's result is returned unchanged, so the answer comes from the first link that
        /// exits or, if none does, from hsuiaz.hfgrvr.
        /// </summary>
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(762);
            // Converting the bound to decimal makes the comparison exact for any ulong seed. If
            // the lookup ever yields a negative number, the test is simply false here, whereas an
            // unchecked cast to ulong would have turned it into a huge bound.
            if (seed < (decimal)hsuigx.kkdmsy(79))
            {
                if (seed % (ulong)hsuigx.kkdmsy(23) < (ulong)hsuigx.kkdmsy(254)) seed = seed ^ (ulong)hsuigx.kkdmsy(763);
                // Unlike in the notice links, code is the formatted text itself, not its hash. Its
                // length follows directly from the seed's digits, the format and the culture.
                var code = (seed % (ulong)hsuigx.kkdmsy(764)).ToString(hsuigw.kkdmsv(82357));
                // The early result ignores key and product, so every caller reaching this point
                // gets the same value.
                if ((code + hsuigw.kkdmsv(82326)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain2.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Second check link. Its bound lookup differs from the first link's, so the early-exit window
    /// changes.
    /// </summary>
    internal static class LicenseCheckChain2
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(765);
            if (seed < (decimal)hsuigx.kkdmsy(19))
            {
                if (seed % (ulong)hsuigx.kkdmsy(300) < (ulong)hsuigx.kkdmsy(67)) seed = seed ^ (ulong)hsuigx.kkdmsy(766);
                var code = (seed % (ulong)hsuigx.kkdmsy(767)).ToString(hsuigw.kkdmsv(82047));
                if ((code + hsuigw.kkdmsv(81997)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain3.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Third check link, continuing with the seed the second link produced.
    /// </summary>
    internal static class LicenseCheckChain3
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(768);
            if (seed < (decimal)hsuigx.kkdmsy(16))
            {
                if (seed % (ulong)hsuigx.kkdmsy(161) < (ulong)hsuigx.kkdmsy(84)) seed = seed ^ (ulong)hsuigx.kkdmsy(769);
                var code = (seed % (ulong)hsuigx.kkdmsy(770)).ToString(hsuigw.kkdmsv(82000));
                if ((code + hsuigw.kkdmsv(82004)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain4.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Fourth check link. Its XOR limit lookup is larger than in the earlier links, but only the
    /// looked-up values decide how often the mask applies.
    /// </summary>
    internal static class LicenseCheckChain4
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(771);
            if (seed < (decimal)hsuigx.kkdmsy(80))
            {
                if (seed % (ulong)hsuigx.kkdmsy(192) < (ulong)hsuigx.kkdmsy(122)) seed = seed ^ (ulong)hsuigx.kkdmsy(772);
                var code = (seed % (ulong)hsuigx.kkdmsy(773)).ToString(hsuigw.kkdmsv(81921));
                if ((code + hsuigw.kkdmsv(81950)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain5.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Fifth check link.
    /// </summary>
    internal static class LicenseCheckChain5
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(774);
            if (seed < (decimal)hsuigx.kkdmsy(159))
            {
                if (seed % (ulong)hsuigx.kkdmsy(123) < (ulong)hsuigx.kkdmsy(64)) seed = seed ^ (ulong)hsuigx.kkdmsy(775);
                var code = (seed % (ulong)hsuigx.kkdmsy(776)).ToString(hsuigw.kkdmsv(82157));
                if ((code + hsuigw.kkdmsv(82160)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain6.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Sixth check link. Its remainder divisor reuses a lookup index that the notice links do not
    /// use.
    /// </summary>
    internal static class LicenseCheckChain6
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(777);
            if (seed < (decimal)hsuigx.kkdmsy(109))
            {
                if (seed % (ulong)hsuigx.kkdmsy(136) < (ulong)hsuigx.kkdmsy(23)) seed = seed ^ (ulong)hsuigx.kkdmsy(778);
                var code = (seed % (ulong)hsuigx.kkdmsy(779)).ToString(hsuigw.kkdmsv(82119));
                if ((code + hsuigw.kkdmsv(82139)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain7.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Seventh check link. The lookup index used for its bound reappears as the code divisor in the
    /// tenth link.
    /// </summary>
    internal static class LicenseCheckChain7
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(780);
            if (seed < (decimal)hsuigx.kkdmsy(71))
            {
                if (seed % (ulong)hsuigx.kkdmsy(228) < (ulong)hsuigx.kkdmsy(64)) seed = seed ^ (ulong)hsuigx.kkdmsy(781);
                var code = (seed % (ulong)hsuigx.kkdmsy(782)).ToString(hsuigw.kkdmsv(82102));
                if ((code + hsuigw.kkdmsv(82063)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain8.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Eighth check link, with a bound lookup distinct from those before it.
    /// </summary>
    internal static class LicenseCheckChain8
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(783);
            if (seed < (decimal)hsuigx.kkdmsy(155))
            {
                if (seed % (ulong)hsuigx.kkdmsy(303) < (ulong)hsuigx.kkdmsy(225)) seed = seed ^ (ulong)hsuigx.kkdmsy(784);
                var code = (seed % (ulong)hsuigx.kkdmsy(785)).ToString(hsuigw.kkdmsv(82066));
                if ((code + hsuigw.kkdmsv(82784)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain9.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Ninth check link.
    /// </summary>
    internal static class LicenseCheckChain9
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(786);
            if (seed < (decimal)hsuigx.kkdmsy(103))
            {
                if (seed % (ulong)hsuigx.kkdmsy(314) < (ulong)hsuigx.kkdmsy(72)) seed = seed ^ (ulong)hsuigx.kkdmsy(787);
                var code = (seed % (ulong)hsuigx.kkdmsy(788)).ToString(hsuigw.kkdmsv(82806));
                if ((code + hsuigw.kkdmsv(82762)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain10.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Tenth check link.
    /// </summary>
    internal static class LicenseCheckChain10
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(789);
            if (seed < (decimal)hsuigx.kkdmsy(77))
            {
                if (seed % (ulong)hsuigx.kkdmsy(304) < (ulong)hsuigx.kkdmsy(10)) seed = seed ^ (ulong)hsuigx.kkdmsy(790);
                // The divisor for code uses lookup index 71, the same index the seventh link uses
                // for its bound, instead of a consecutive index.
                var code = (seed % (ulong)hsuigx.kkdmsy(71)).ToString(hsuigw.kkdmsv(82723));
                if ((code + hsuigw.kkdmsv(82727)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain11.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Eleventh check link.
    /// </summary>
    internal static class LicenseCheckChain11
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(791);
            if (seed < (decimal)hsuigx.kkdmsy(35))
            {
                if (seed % (ulong)hsuigx.kkdmsy(96) < (ulong)hsuigx.kkdmsy(140)) seed = seed ^ (ulong)hsuigx.kkdmsy(792);
                var code = (seed % (ulong)hsuigx.kkdmsy(793)).ToString(hsuigw.kkdmsv(82704));
                if ((code + hsuigw.kkdmsv(82921)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain12.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Twelfth check link. Its XOR limit reuses lookup index 8, which the sixth notice link also
    /// uses.
    /// </summary>
    internal static class LicenseCheckChain12
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(794);
            if (seed < (decimal)hsuigx.kkdmsy(128))
            {
                if (seed % (ulong)hsuigx.kkdmsy(336) < (ulong)hsuigx.kkdmsy(8)) seed = seed ^ (ulong)hsuigx.kkdmsy(795);
                var code = (seed % (ulong)hsuigx.kkdmsy(796)).ToString(hsuigw.kkdmsv(82940));
                if ((code + hsuigw.kkdmsv(82883)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain13.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Thirteenth check link.
    /// </summary>
    internal static class LicenseCheckChain13
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(797);
            if (seed < (decimal)hsuigx.kkdmsy(94))
            {
                if (seed % (ulong)hsuigx.kkdmsy(137) < (ulong)hsuigx.kkdmsy(199)) seed = seed ^ (ulong)hsuigx.kkdmsy(798);
                var code = (seed % (ulong)hsuigx.kkdmsy(799)).ToString(hsuigw.kkdmsv(82897));
                if ((code + hsuigw.kkdmsv(82901)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain14.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Fourteenth check link.
    /// </summary>
    internal static class LicenseCheckChain14
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(800);
            if (seed < (decimal)hsuigx.kkdmsy(115))
            {
                if (seed % (ulong)hsuigx.kkdmsy(59) < (ulong)hsuigx.kkdmsy(204)) seed = seed ^ (ulong)hsuigx.kkdmsy(801);
                var code = (seed % (ulong)hsuigx.kkdmsy(802)).ToString(hsuigw.kkdmsv(82816));
                if ((code + hsuigw.kkdmsv(82846)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain15.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Fifteenth check link. It has one of the smaller bound lookup indices, 13.
    /// </summary>
    internal static class LicenseCheckChain15
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(803);
            if (seed < (decimal)hsuigx.kkdmsy(13))
            {
                if (seed % (ulong)hsuigx.kkdmsy(331) < (ulong)hsuigx.kkdmsy(158)) seed = seed ^ (ulong)hsuigx.kkdmsy(804);
                var code = (seed % (ulong)hsuigx.kkdmsy(805)).ToString(hsuigw.kkdmsv(82540));
                if ((code + hsuigw.kkdmsv(82547)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain16.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Sixteenth check link.
    /// </summary>
    internal static class LicenseCheckChain16
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(806);
            if (seed < (decimal)hsuigx.kkdmsy(104))
            {
                if (seed % (ulong)hsuigx.kkdmsy(292) < (ulong)hsuigx.kkdmsy(171)) seed = seed ^ (ulong)hsuigx.kkdmsy(807);
                var code = (seed % (ulong)hsuigx.kkdmsy(808)).ToString(hsuigw.kkdmsv(82502));
                if ((code + hsuigw.kkdmsv(82522)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain17.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Seventeenth check link. Its remainder divisor, index 171, is the XOR limit index of the
    /// sixteenth link.
    /// </summary>
    internal static class LicenseCheckChain17
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(809);
            if (seed < (decimal)hsuigx.kkdmsy(9))
            {
                if (seed % (ulong)hsuigx.kkdmsy(171) < (ulong)hsuigx.kkdmsy(163)) seed = seed ^ (ulong)hsuigx.kkdmsy(810);
                var code = (seed % (ulong)hsuigx.kkdmsy(811)).ToString(hsuigw.kkdmsv(82481));
                if ((code + hsuigw.kkdmsv(82485)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain18.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Eighteenth check link.
    /// </summary>
    internal static class LicenseCheckChain18
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(812);
            if (seed < (decimal)hsuigx.kkdmsy(70))
            {
                if (seed % (ulong)hsuigx.kkdmsy(325) < (ulong)hsuigx.kkdmsy(169)) seed = seed ^ (ulong)hsuigx.kkdmsy(813);
                var code = (seed % (ulong)hsuigx.kkdmsy(814)).ToString(hsuigw.kkdmsv(82656));
                if ((code + hsuigw.kkdmsv(82660)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain19.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Nineteenth check link.
    /// </summary>
    internal static class LicenseCheckChain19
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(815);
            if (seed < (decimal)hsuigx.kkdmsy(114))
            {
                if (seed % (ulong)hsuigx.kkdmsy(164) < (ulong)hsuigx.kkdmsy(170)) seed = seed ^ (ulong)hsuigx.kkdmsy(816);
                var code = (seed % (ulong)hsuigx.kkdmsy(817)).ToString(hsuigw.kkdmsv(82653));
                if ((code + hsuigw.kkdmsv(82641)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain20.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Twentieth check link.
    /// </summary>
    internal static class LicenseCheckChain20
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(818);
            if (seed < (decimal)hsuigx.kkdmsy(89))
            {
                if (seed % (ulong)hsuigx.kkdmsy(319) < (ulong)hsuigx.kkdmsy(47)) seed = seed ^ (ulong)hsuigx.kkdmsy(819);
                var code = (seed % (ulong)hsuigx.kkdmsy(820)).ToString(hsuigw.kkdmsv(82575));
                if ((code + hsuigw.kkdmsv(82563)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain21.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Twenty-first check link. It reuses bound index 79, the same as the first link.
    /// </summary>
    internal static class LicenseCheckChain21
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(821);
            if (seed < (decimal)hsuigx.kkdmsy(79))
            {
                if (seed % (ulong)hsuigx.kkdmsy(194) < (ulong)hsuigx.kkdmsy(253)) seed = seed ^ (ulong)hsuigx.kkdmsy(822);
                var code = (seed % (ulong)hsuigx.kkdmsy(823)).ToString(hsuigw.kkdmsv(82582));
                // The suffix lookup index here jumps away from the neighbouring ones, but the
                // length test works the same way.
                if ((code + hsuigw.kkdmsv(85359)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckChain22.Check(seed, key, product);
        }
    }
    /// <summary>
    /// Twenty-second and last check link.
    /// </summary>
    internal static class LicenseCheckChain22
    {
        internal static bool Check(ulong seed, string key, hsuhwh product)
        {
            seed = seed % (ulong)hsuigx.kkdmsy(824);
            if (seed < (decimal)hsuigx.kkdmsy(137))
            {
                if (seed % (ulong)hsuigx.kkdmsy(357) < (ulong)hsuigx.kkdmsy(281)) seed = seed ^ (ulong)hsuigx.kkdmsy(825);
                var code = (seed % (ulong)hsuigx.kkdmsy(826)).ToString(hsuigw.kkdmsv(85314));
                if ((code + hsuigw.kkdmsv(85318)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            // When no link returned early, the reduced and possibly XORed seed, together with the
            // untouched key and product, goes to hsuiaz.hfgrvr. Its return value becomes the
            // result of Validate, and any exception it throws is wrapped there.
            return hsuiaz.hfgrvr(seed, key, product);
        }
    }
}
