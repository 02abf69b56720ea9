/*
 * Two chains of static steps pass a ulong seed from class to class, each step reducing it modulo
 * an integer from bgmpkg.dwpdtx and possibly ending its chain early. A final step then hands the
 * license key and product to bgmpiv. The apply chain starts at LicenseApplyStep01.Apply. Unless a
 * step returns first, it ends in LicenseApplyStep05 calling bgmpiv.wgtlzc.
 * LicenseKeyValidator.IsValid starts the check chain with a fixed seed. Steps 01 to 23 either
 * return a bool derived from bgmpkg.dwpdtx or forward the seed, and LicenseCheckStep24 returns
 * bgmpiv.wgtlza's answer. The only shared state is one static flag per chain. Nothing here clears
 * either flag, so once set it makes its final step skip bgmpiv.
 */
#nullable enable

using System;
using System.Linq;

// ReSharper disable SuggestVarOrType_SimpleTypes
// ReSharper disable SuggestVarOrType_BuiltInTypes
// ReSharper disable BuiltInTypeReferenceStyle

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the apply chain. It and LicenseApplyStep02 to 04 share one shape: reduce the
    /// seed, maybe flip bits, then either stop the chain or hand the changed seed to the next
    /// class. A change to any one step therefore alters the seed that every later step sees.
    /// </summary>
    internal static class LicenseApplyStep01
    {
        internal static void Apply(ulong seed, string licenseKey, bgmozq product)
        {
            // Reduces the seed into the range from 0 to one less than the modulus. For instance, a
            // seed of 12345 taken modulo 100 leaves 45. Every later step works on this reduced
            // value, not on the caller's original.
            seed %= (ulong)bgmpkg.dwpdtx(749);
            // Only seeds below this bound can end the chain here. Larger ones go straight to the
            // forward call with the reduced, unflipped seed.
            if (seed < (ulong)bgmpkg.dwpdtx(750))
            {
                // The XOR runs only when this remainder test passes. Two seeds that both pass the
                // bound check can therefore leave this step with very different values.
                if (seed % (ulong)bgmpkg.dwpdtx(751) < (ulong)bgmpkg.dwpdtx(66))
                    seed ^= (ulong)bgmpkg.dwpdtx(752);
                // The remainder is formatted with a format string from bgmpkf.dwpdtu, and that
                // string's hash code is taken. On runtimes that randomize string hashing per
                // process, this int can differ between runs for the same seed.
                var hash = (seed % (ulong)bgmpkg.dwpdtx(753)).ToString(bgmpkf.dwpdtu(127596)).GetHashCode();
                // Adding the int to a string concatenates its decimal text, sign included, with
                // the suffix. ToArray().Count() is then the character count of that combined
                // string. When the count is below bgmpkg.dwpdtx(4), the chain stops and nothing is
                // passed to bgmpiv.
                if ((hash +
                     bgmpkf.dwpdtu(127584)).ToArray().Count() <
                    bgmpkg.dwpdtx(4)) return;
            }

            // Forwards the seed as modified above, so the next step's outcome depends on both the
            // reduction and any XOR done here.
            LicenseApplyStep02.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern as LicenseApplyStep01, with its own modulus, bound, XOR mask and format strings
    /// from the two lookup calls.
    /// </summary>
    internal static class LicenseApplyStep02
    {
        internal static void Apply(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(754);
            if (seed < (ulong)bgmpkg.dwpdtx(755))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(756) < (ulong)bgmpkg.dwpdtx(2))
                    seed ^= (ulong)bgmpkg.dwpdtx(757);
                var hash = (seed % (ulong)bgmpkg.dwpdtx(758)).ToString(bgmpkf.dwpdtu(127576)).GetHashCode();
                if ((hash +
                     bgmpkf.dwpdtu(127558)).ToArray().Count() <
                    bgmpkg.dwpdtx(4)) return;
            }

            // Returning above is the only way this step ends the chain; otherwise control always
            // continues into LicenseApplyStep03.
            LicenseApplyStep03.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third apply step. Its remainder test divides by bgmpkg.dwpdtx(351) and compares with
    /// bgmpkg.dwpdtx(8).
    /// </summary>
    internal static class LicenseApplyStep03
    {
        internal static void Apply(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(759);
            if (seed < (ulong)bgmpkg.dwpdtx(760))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(351) < (ulong)bgmpkg.dwpdtx(8))
                    seed ^= (ulong)bgmpkg.dwpdtx(761);
                var hash = (seed % (ulong)bgmpkg.dwpdtx(762)).ToString(bgmpkf.dwpdtu(127679)).GetHashCode();
                if ((hash +
                     bgmpkf.dwpdtu(127667)).ToArray().Count() <
                    bgmpkg.dwpdtx(4)) return;
            }

            LicenseApplyStep04.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last reducing step of the apply chain. It feeds LicenseApplyStep05, the only apply step that
    /// reaches bgmpiv.
    /// </summary>
    internal static class LicenseApplyStep04
    {
        internal static void Apply(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(763);
            if (seed < (ulong)bgmpkg.dwpdtx(764))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(765) < (ulong)bgmpkg.dwpdtx(66))
                    seed ^= (ulong)bgmpkg.dwpdtx(766);
                var hash = (seed % (ulong)bgmpkg.dwpdtx(172)).ToString(bgmpkf.dwpdtu(127644)).GetHashCode();
                if ((hash +
                     bgmpkf.dwpdtu(127632)).ToArray().Count() <
                    bgmpkg.dwpdtx(4)) return;
            }

            LicenseApplyStep05.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Final apply step. It stops reducing the seed and instead gates the call to bgmpiv.wgtlzc on
    /// a static latch.
    /// </summary>
    internal static class LicenseApplyStep05
    {
        /// <summary>
        /// Static, so every caller in the process shares it. The code below only ever sets it to
        /// true, so once one call sets it, every later call to Apply returns early.
        /// </summary>
        internal static bool skipped;
        internal static void Apply(ulong seed, string licenseKey, bgmozq product)
        {
            // DateTime.Now.Millisecond lies between 0 and 999, so the seed grows by at most 999
            // and the result varies with the time of the call. For instance, a seed of 45 at
            // millisecond 300 becomes 345.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Builds the seed's default decimal text, then a string from bgmpkf.dwpdtu, the
            // license key and a second such string, in that order. A null key adds nothing to the
            // concatenation.
            var text = seed + bgmpkf.dwpdtu(127728) + licenseKey +
                     bgmpkf.dwpdtu(127732);
            // The comparison with the seed, formatted by another format string, is made only while
            // the latch is still false. An equal result sets the latch.
            if (!skipped) skipped = text == seed.ToString(bgmpkf.dwpdtu(127715));
            // Once the latch is set, the license key is never passed on from this chain.
            if (skipped)
                return;
            // Reached only while the latch is false. It passes the original licenseKey and
            // product, not the seed, to bgmpiv.wgtlzc; the seed affects only whether this call
            // happens.
            bgmpiv.wgtlzc(licenseKey, product);
        }
    }

    /// <summary>
    /// Entry point of the check chain. Callers get a bool or a LicensingException, never a raw
    /// exception from the steps.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        public static bool IsValid(string licenseKey, bgmozq product)
        {
            try
            {
                // Every call starts from the same seed. The arithmetic in steps 01 to 23 is
                // therefore identical on each call, and only LicenseCheckStep24's millisecond term
                // and latch vary between calls.
                ulong seed = (ulong)bgmpkg.dwpdtx(767);
                return LicenseCheckStep01.Check(seed, licenseKey, product);
            }
            catch (System.Exception ex)
            {
                // Any exception from the chain becomes a LicensingException for the same product.
                // This includes a FormatException that string.Format or ToString raise for a
                // format they reject, or anything bgmpiv.wgtlza throws. A null message becomes an
                // empty string, surrounding whitespace is trimmed, and the original exception is
                // not passed along.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First of 23 check steps that share the apply steps' shape. The difference is that an early
    /// exit here returns a bool rather than nothing.
    /// </summary>
    internal static class LicenseCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(768);
            // Converting the seed to decimal holds any ulong exactly, so the comparison with the
            // decimal built from bgmpkg.dwpdtx(80) is exact across the full seed range.
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(80)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(23) < (ulong)bgmpkg.dwpdtx(254))
                    seed ^= (ulong)bgmpkg.dwpdtx(769);
                // Unlike the apply steps, these steps measure the formatted remainder itself
                // rather than a hash code of it.
                var text = (seed % (ulong)bgmpkg.dwpdtx(770)).ToString(bgmpkf.dwpdtu(127689));
                // When the remainder text plus the suffix is shorter than bgmpkg.dwpdtx(4)
                // characters, the whole chain ends here with bgmpkg.dwpdtx(1) != 0, and
                // bgmpiv.wgtlza is never consulted.
                if ((text + bgmpkf.dwpdtu(127693)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            // Otherwise the modified seed goes on. IsValid returns whatever the first early exit,
            // or the final step, returns.
            return LicenseCheckStep02.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the bound here comes from bgmpkg.dwpdtx(19) and the remainder divisor from
    /// bgmpkg.dwpdtx(300).
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(771);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(19)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(300) < (ulong)bgmpkg.dwpdtx(68))
                    seed ^= (ulong)bgmpkg.dwpdtx(772);
                var text = (seed % (ulong)bgmpkg.dwpdtx(773)).ToString(bgmpkf.dwpdtu(127283));
                if ((text + bgmpkf.dwpdtu(127257)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep03.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern. The seed this step receives is already the product of two reductions and up to
    /// two XORs.
    /// </summary>
    internal static class LicenseCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(774);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(16)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(161) < (ulong)bgmpkg.dwpdtx(85))
                    seed ^= (ulong)bgmpkg.dwpdtx(775);
                var text = (seed % (ulong)bgmpkg.dwpdtx(776)).ToString(bgmpkf.dwpdtu(127246));
                if ((text + bgmpkf.dwpdtu(127234)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep04.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(777);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(81)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(192) < (ulong)bgmpkg.dwpdtx(122))
                    seed ^= (ulong)bgmpkg.dwpdtx(778);
                var text = (seed % (ulong)bgmpkg.dwpdtx(779)).ToString(bgmpkf.dwpdtu(127320));
                if ((text + bgmpkf.dwpdtu(127324)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep05.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the bound for an early return comes from bgmpkg.dwpdtx(159).
    /// </summary>
    internal static class LicenseCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(780);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(159)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(123) < (ulong)bgmpkg.dwpdtx(65))
                    seed ^= (ulong)bgmpkg.dwpdtx(781);
                var text = (seed % (ulong)bgmpkg.dwpdtx(782)).ToString(bgmpkf.dwpdtu(127401));
                if ((text + bgmpkf.dwpdtu(127405)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep06.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern. The suffix index here, 127481, does not sit next to the format index as it
    /// does in most steps, so edit the two lookups separately.
    /// </summary>
    internal static class LicenseCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(783);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(109)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(136) < (ulong)bgmpkg.dwpdtx(23))
                    seed ^= (ulong)bgmpkg.dwpdtx(784);
                var text = (seed % (ulong)bgmpkg.dwpdtx(785)).ToString(bgmpkf.dwpdtu(127378));
                if ((text + bgmpkf.dwpdtu(127481)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep07.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(786);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(72)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(228) < (ulong)bgmpkg.dwpdtx(65))
                    seed ^= (ulong)bgmpkg.dwpdtx(787);
                var text = (seed % (ulong)bgmpkg.dwpdtx(788)).ToString(bgmpkf.dwpdtu(127470));
                if ((text + bgmpkf.dwpdtu(127458)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep08.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the remainder divisor is bgmpkg.dwpdtx(303) and its bound is
    /// bgmpkg.dwpdtx(225).
    /// </summary>
    internal static class LicenseCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(789);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(155)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(303) < (ulong)bgmpkg.dwpdtx(225))
                    seed ^= (ulong)bgmpkg.dwpdtx(790);
                var text = (seed % (ulong)bgmpkg.dwpdtx(791)).ToString(bgmpkf.dwpdtu(127038));
                if ((text + bgmpkf.dwpdtu(127026)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep09.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(792);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(103)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(314) < (ulong)bgmpkg.dwpdtx(73))
                    seed ^= (ulong)bgmpkg.dwpdtx(793);
                var text = (seed % (ulong)bgmpkg.dwpdtx(794)).ToString(bgmpkf.dwpdtu(127008));
                if ((text + bgmpkf.dwpdtu(126990)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern. Changing what bgmpkg.dwpdtx(72) returns affects both this step's remainder
    /// modulus and LicenseCheckStep07's bound.
    /// </summary>
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(795);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(78)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(304) < (ulong)bgmpkg.dwpdtx(10))
                    seed ^= (ulong)bgmpkg.dwpdtx(796);
                var text = (seed % (ulong)bgmpkg.dwpdtx(72)).ToString(bgmpkf.dwpdtu(127100));
                if ((text + bgmpkf.dwpdtu(127088)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep11.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(797);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(35)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(47) < (ulong)bgmpkg.dwpdtx(140))
                    seed ^= (ulong)bgmpkg.dwpdtx(798);
                var text = (seed % (ulong)bgmpkg.dwpdtx(799)).ToString(bgmpkf.dwpdtu(127054));
                if ((text + bgmpkf.dwpdtu(127042)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep12.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the bound for an early return comes from bgmpkg.dwpdtx(128).
    /// </summary>
    internal static class LicenseCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(800);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(128)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(336) < (ulong)bgmpkg.dwpdtx(8))
                    seed ^= (ulong)bgmpkg.dwpdtx(801);
                var text = (seed % (ulong)bgmpkg.dwpdtx(802)).ToString(bgmpkf.dwpdtu(127159));
                if ((text + bgmpkf.dwpdtu(127133)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep13.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(803);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(95)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(137) < (ulong)bgmpkg.dwpdtx(199))
                    seed ^= (ulong)bgmpkg.dwpdtx(804);
                var text = (seed % (ulong)bgmpkg.dwpdtx(805)).ToString(bgmpkf.dwpdtu(127105));
                if ((text + bgmpkf.dwpdtu(127215)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep14.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the remainder divisor comes from bgmpkg.dwpdtx(60) and its bound from
    /// bgmpkg.dwpdtx(204).
    /// </summary>
    internal static class LicenseCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(806);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(115)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(60) < (ulong)bgmpkg.dwpdtx(204))
                    seed ^= (ulong)bgmpkg.dwpdtx(807);
                var text = (seed % (ulong)bgmpkg.dwpdtx(808)).ToString(bgmpkf.dwpdtu(127198));
                if ((text + bgmpkf.dwpdtu(127186)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep15.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(809);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(13)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(331) < (ulong)bgmpkg.dwpdtx(158))
                    seed ^= (ulong)bgmpkg.dwpdtx(810);
                var text = (seed % (ulong)bgmpkg.dwpdtx(811)).ToString(bgmpkf.dwpdtu(128810));
                if ((text + bgmpkf.dwpdtu(128814)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep16.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern. The format and suffix for the length test come from bgmpkf.dwpdtu(128787) and
    /// bgmpkf.dwpdtu(128889).
    /// </summary>
    internal static class LicenseCheckStep16
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(812);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(104)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(292) < (ulong)bgmpkg.dwpdtx(171))
                    seed ^= (ulong)bgmpkg.dwpdtx(813);
                var text = (seed % (ulong)bgmpkg.dwpdtx(814)).ToString(bgmpkf.dwpdtu(128787));
                if ((text + bgmpkf.dwpdtu(128889)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep17.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep17
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(815);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(9)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(171) < (ulong)bgmpkg.dwpdtx(163))
                    seed ^= (ulong)bgmpkg.dwpdtx(816);
                var text = (seed % (ulong)bgmpkg.dwpdtx(817)).ToString(bgmpkf.dwpdtu(128878));
                if ((text + bgmpkf.dwpdtu(128866)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep18.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the bound for an early return comes from bgmpkg.dwpdtx(71).
    /// </summary>
    internal static class LicenseCheckStep18
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(818);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(71)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(325) < (ulong)bgmpkg.dwpdtx(169))
                    seed ^= (ulong)bgmpkg.dwpdtx(819);
                var text = (seed % (ulong)bgmpkg.dwpdtx(820)).ToString(bgmpkf.dwpdtu(128848));
                if ((text + bgmpkf.dwpdtu(128847)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep19.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep19
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(821);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(114)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(164) < (ulong)bgmpkg.dwpdtx(170))
                    seed ^= (ulong)bgmpkg.dwpdtx(822);
                var text = (seed % (ulong)bgmpkg.dwpdtx(823)).ToString(bgmpkf.dwpdtu(128957));
                if ((text + bgmpkf.dwpdtu(128930)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep20.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the seed is reduced modulo bgmpkg.dwpdtx(824) before the bound test.
    /// </summary>
    internal static class LicenseCheckStep20
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(824);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(90)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(319) < (ulong)bgmpkg.dwpdtx(48))
                    seed ^= (ulong)bgmpkg.dwpdtx(825);
                var text = (seed % (ulong)bgmpkg.dwpdtx(826)).ToString(bgmpkf.dwpdtu(128919));
                if ((text + bgmpkf.dwpdtu(128907)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep21.Check(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep21
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(827);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(80)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(194) < (ulong)bgmpkg.dwpdtx(253))
                    seed ^= (ulong)bgmpkg.dwpdtx(828);
                var text = (seed % (ulong)bgmpkg.dwpdtx(829)).ToString(bgmpkf.dwpdtu(128992));
                if ((text + bgmpkf.dwpdtu(128996)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep22.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern; the remainder divisor comes from bgmpkg.dwpdtx(357) and its bound from
    /// bgmpkg.dwpdtx(281).
    /// </summary>
    internal static class LicenseCheckStep22
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(830);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(137)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(357) < (ulong)bgmpkg.dwpdtx(281))
                    seed ^= (ulong)bgmpkg.dwpdtx(831);
                var text = (seed % (ulong)bgmpkg.dwpdtx(832)).ToString(bgmpkf.dwpdtu(128970));
                if ((text + bgmpkf.dwpdtu(128560)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep23.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last reducing check step. Its output seed is the value LicenseCheckStep24 offsets by the
    /// current millisecond.
    /// </summary>
    internal static class LicenseCheckStep23
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong)bgmpkg.dwpdtx(833);
            if ((decimal)seed < new decimal(bgmpkg.dwpdtx(142)))
            {
                if (seed % (ulong)bgmpkg.dwpdtx(361) < (ulong)bgmpkg.dwpdtx(30))
                    seed ^= (ulong)bgmpkg.dwpdtx(834);
                var text = (seed % (ulong)bgmpkg.dwpdtx(835)).ToString(bgmpkf.dwpdtu(128549));
                if ((text + bgmpkf.dwpdtu(128537)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) !=
                           0;
            }

            return LicenseCheckStep24.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Final check step. It does no reduction; a time-dependent seed and a static latch decide
    /// between a bool derived from bgmpkg.dwpdtx(0) and bgmpiv.wgtlza's verdict.
    /// </summary>
    internal static class LicenseCheckStep24
    {
        /// <summary>
        /// Static and shared across the process, like LicenseApplyStep05.skipped but separate from
        /// it. It is only ever set to true here, so once set, every later IsValid call returns
        /// without calling bgmpiv.wgtlza.
        /// </summary>
        internal static bool forcedResult;
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            // As in the apply chain, the current millisecond (0 to 999) is added, so identical
            // calls can work on different seeds.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Joins the seed's default decimal text with a string.Format result that takes the
            // license key as argument 0 and the seed's hash code as argument 1. For a ulong, the
            // hash code folds the high and low 32 bits together, so the same seed always gives the
            // same value.
            string text = seed.ToString() +
                       string.Format(bgmpkf.dwpdtu(128631), licenseKey,
                           seed.GetHashCode());
            // The latch is tested first, so once it is true the comparison is skipped on later
            // calls.
            if (!forcedResult) forcedResult = text == seed.ToString(bgmpkf.dwpdtu(128603));
            if (forcedResult)
            {
                string formatted = string.Format(bgmpkf.dwpdtu(128601), seed.GetHashCode());
                formatted.Substring(bgmpkg.dwpdtx(1), formatted.Length - bgmpkg.dwpdtx(0));

                // Latched path: the result comes from bgmpkg.dwpdtx(0) instead of from bgmpiv.
                return bgmpkg.dwpdtx(0) != 0;
            }

            // Normal path: the verdict comes from bgmpiv.wgtlza with the original key and product.
            // The seed only decides whether this call is made.
            return bgmpiv.wgtlza(licenseKey, product);
        }
    }
}
