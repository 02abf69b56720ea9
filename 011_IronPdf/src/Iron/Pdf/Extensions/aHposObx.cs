/*
 * Runs a seed through a chain of twenty-four static Check methods, each calling the next, that
 * ends in a call to ampmxu.umdyde with the licenseKey and product it was given. Each of the first
 * twenty-three steps reduces the seed modulo a value from ampnck.eoxosa and may XOR it. Each of
 * them may also end the chain early by returning ampnck.eoxosa(1) != 0 when a formatted string is
 * short enough; otherwise it forwards the changed seed. The last step mixes in the current
 * millisecond and consults a static flag. While that flag is true, it returns ampnck.eoxosa(0) !=
 * 0 without reaching ampmxu.umdyde.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain. Like every step before the last, it declares no fields and assigns
    /// only its seed parameter; licenseKey and product are only passed along.
    /// </summary>
    internal static class LicenseCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            // Reducing first bounds the seed below ampnck.eoxosa(835) for the tests that follow;
            // for example, 123456 modulo 1000 is 456.
            seed %= (ulong)ampnck.eoxosa(835);
            // The ulong seed is converted implicitly to decimal for this comparison, so no
            // precision is lost for large values. A seed at or above the bound skips both the XOR
            // and the early exit and goes straight to step 2.
            if (seed < (decimal)ampnck.eoxosa(92))
            {
                // The XOR runs only when this remainder test passes. It can lift the seed above
                // the modulus just applied (5 XOR 12 is 9, 3 XOR 12 is 15), so later steps cannot
                // assume the seed is still below ampnck.eoxosa(835).
                if (seed % (ulong)ampnck.eoxosa(376) < (ulong)ampnck.eoxosa(91))
                {
                    seed ^= (ulong)ampnck.eoxosa(836);
                }
                // The seed is reduced again and rendered with the format from
                // ampncj.eoxorx(134830). The character count depends on that format and on the
                // remainder's size; under a plain numeric format, 7 gives one digit and 1234 gives
                // four.
                string digits = (seed % (ulong)ampnck.eoxosa(837)).ToString(ampncj.eoxorx(134830));
                // ToArray().Count() counts the UTF-16 characters of the joined string, the same as
                // its Length. The chain stops here when the digit text plus the suffix is shorter
                // than ampnck.eoxosa(5) characters.
                if (string.Concat(digits, ampncj.eoxorx(134816)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            // Any path that does not return early forwards the possibly XORed seed, not the
            // original one. Reordering the steps would change the seed that every later step sees.
            return LicenseCheckStep02.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Repeats step 1's reduce, XOR and length test with its own ampnck.eoxosa arguments, starting
    /// from the seed step 1 forwarded.
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(838);
            if (seed < (decimal)ampnck.eoxosa(137))
            {
                if (seed % (ulong)ampnck.eoxosa(10) < (ulong)ampnck.eoxosa(182))
                {
                    seed ^= (ulong)ampnck.eoxosa(839);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(840)).ToString(ampncj.eoxorx(134837));
                if (string.Concat(digits, ampncj.eoxorx(134839)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep03.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(841);
            // Uses the same bound argument, ampnck.eoxosa(144), as step 7. Because the divisors
            // differ (841 against 853), the seeds reaching each test differ too.
            if (seed < (decimal)ampnck.eoxosa(144))
            {
                if (seed % (ulong)ampnck.eoxosa(115) < (ulong)ampnck.eoxosa(97))
                {
                    seed ^= (ulong)ampnck.eoxosa(842);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(843)).ToString(ampncj.eoxorx(134872));
                if (string.Concat(digits, ampncj.eoxorx(134874)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep04.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(844);
            if (seed < (decimal)ampnck.eoxosa(149))
            {
                if (seed % (ulong)ampnck.eoxosa(235) < (ulong)ampnck.eoxosa(245))
                {
                    seed ^= (ulong)ampnck.eoxosa(845);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(846)).ToString(ampncj.eoxorx(134895));
                // An early return here ends the chain, so later steps, including the stateful last
                // one, never run for this call.
                if (string.Concat(digits, ampncj.eoxorx(134881)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep05.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            // The incoming seed may exceed this divisor after earlier XORs, so this reduction is
            // what bounds it again.
            seed %= (ulong)ampnck.eoxosa(847);
            if (seed < (decimal)ampnck.eoxosa(46))
            {
                if (seed % (ulong)ampnck.eoxosa(139) < (ulong)ampnck.eoxosa(266))
                {
                    seed ^= (ulong)ampnck.eoxosa(848);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(849)).ToString(ampncj.eoxorx(134898));
                if (string.Concat(digits, ampncj.eoxorx(134900)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep06.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(850);
            // Steps 6 and 10 share the bound ampnck.eoxosa(37), but each tests a different
            // reduction of the seed.
            if (seed < (decimal)ampnck.eoxosa(37))
            {
                if (seed % (ulong)ampnck.eoxosa(66) < (ulong)ampnck.eoxosa(128))
                {
                    seed ^= (ulong)ampnck.eoxosa(851);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(852)).ToString(ampncj.eoxorx(134662));
                if (string.Concat(digits, ampncj.eoxorx(134680)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep07.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(853);
            if (seed < (decimal)ampnck.eoxosa(144))
            {
                if (seed % (ulong)ampnck.eoxosa(212) < (ulong)ampnck.eoxosa(132))
                {
                    seed ^= (ulong)ampnck.eoxosa(854);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(855)).ToString(ampncj.eoxorx(134701));
                if (string.Concat(digits, ampncj.eoxorx(134703)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            // The seed handed to step 8 reflects every reduction and XOR from steps 1 through 7.
            return LicenseCheckStep08.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(856);
            if (seed < (decimal)ampnck.eoxosa(142))
            {
                if (seed % (ulong)ampnck.eoxosa(203) < (ulong)ampnck.eoxosa(254))
                {
                    seed ^= (ulong)ampnck.eoxosa(857);
                }
                // The format from ampncj.eoxorx(134704) decides how many characters the remainder
                // yields, which in turn decides whether the length test can pass.
                string digits = (seed % (ulong)ampnck.eoxosa(858)).ToString(ampncj.eoxorx(134704));
                if (string.Concat(digits, ampncj.eoxorx(134706)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep09.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(859);
            if (seed < (decimal)ampnck.eoxosa(138))
            {
                // The XOR test uses ampnck.eoxosa(164) as divisor and ampnck.eoxosa(98) as bound;
                // a remainder equal to the bound gets no XOR.
                if (seed % (ulong)ampnck.eoxosa(164) < (ulong)ampnck.eoxosa(98))
                {
                    seed ^= (ulong)ampnck.eoxosa(860);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(861)).ToString(ampncj.eoxorx(134727));
                if (string.Concat(digits, ampncj.eoxorx(134745)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Tenth link. It keeps the same shape as the others, reading no field and forwarding to step
    /// 11.
    /// </summary>
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(862);
            if (seed < (decimal)ampnck.eoxosa(37))
            {
                if (seed % (ulong)ampnck.eoxosa(216) < (ulong)ampnck.eoxosa(39))
                {
                    seed ^= (ulong)ampnck.eoxosa(863);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(864)).ToString(ampncj.eoxorx(134763));
                if (string.Concat(digits, ampncj.eoxorx(134765)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep11.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(865);
            // A seed equal to the bound fails the strict less-than test and reaches step 12
            // without the XOR.
            if (seed < (decimal)ampnck.eoxosa(99))
            {
                if (seed % (ulong)ampnck.eoxosa(315) < (ulong)ampnck.eoxosa(125))
                {
                    seed ^= (ulong)ampnck.eoxosa(866);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(867)).ToString(ampncj.eoxorx(134782));
                if (string.Concat(digits, ampncj.eoxorx(134768)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep12.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(868);
            if (seed < (decimal)ampnck.eoxosa(74))
            {
                if (seed % (ulong)ampnck.eoxosa(359) < (ulong)ampnck.eoxosa(46))
                {
                    seed ^= (ulong)ampnck.eoxosa(869);
                }
                // After reduction modulo ampnck.eoxosa(870), the remainder is smaller than that
                // divisor, which caps how many digits it can print.
                string digits = (seed % (ulong)ampnck.eoxosa(870)).ToString(ampncj.eoxorx(134533));
                if (string.Concat(digits, ampncj.eoxorx(134535)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep13.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            // Step 13's modulus is applied to whatever seed step 12 forwarded, whether or not that
            // seed was XORed.
            seed %= (ulong)ampnck.eoxosa(871);
            if (seed < (decimal)ampnck.eoxosa(121))
            {
                if (seed % (ulong)ampnck.eoxosa(231) < (ulong)ampnck.eoxosa(55))
                {
                    seed ^= (ulong)ampnck.eoxosa(872);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(873)).ToString(ampncj.eoxorx(134569));
                if (string.Concat(digits, ampncj.eoxorx(134571)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep14.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(874);
            if (seed < (decimal)ampnck.eoxosa(110))
            {
                // The XOR with ampnck.eoxosa(875) applies only when the seed modulo
                // ampnck.eoxosa(197) is below ampnck.eoxosa(251).
                if (seed % (ulong)ampnck.eoxosa(197) < (ulong)ampnck.eoxosa(251))
                {
                    seed ^= (ulong)ampnck.eoxosa(875);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(876)).ToString(ampncj.eoxorx(134588));
                if (string.Concat(digits, ampncj.eoxorx(134590)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep15.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(877);
            // With bound ampnck.eoxosa(31), seeds at or above it bypass both the XOR and the early
            // exit.
            if (seed < (decimal)ampnck.eoxosa(31))
            {
                if (seed % (ulong)ampnck.eoxosa(103) < (ulong)ampnck.eoxosa(289))
                {
                    seed ^= (ulong)ampnck.eoxosa(878);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(879)).ToString(ampncj.eoxorx(134595));
                if (string.Concat(digits, ampncj.eoxorx(134597)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep16.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep16
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(880);
            if (seed < (decimal)ampnck.eoxosa(79))
            {
                if (seed % (ulong)ampnck.eoxosa(194) < (ulong)ampnck.eoxosa(111))
                {
                    seed ^= (ulong)ampnck.eoxosa(881);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(882)).ToString(ampncj.eoxorx(134614));
                // Length is counted on the string joined with the suffix from
                // ampncj.eoxorx(134632). A longer suffix therefore leaves room for fewer digits
                // before the test fails.
                if (string.Concat(digits, ampncj.eoxorx(134632)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep17.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep17
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(883);
            // The comparison is in decimal, as in every step of this chain, so large ulong seeds
            // compare exactly.
            if (seed < (decimal)ampnck.eoxosa(18))
            {
                if (seed % (ulong)ampnck.eoxosa(72) < (ulong)ampnck.eoxosa(153))
                {
                    seed ^= (ulong)ampnck.eoxosa(884);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(885)).ToString(ampncj.eoxorx(134653));
                if (string.Concat(digits, ampncj.eoxorx(134655)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep18.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep18
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(886);
            if (seed < (decimal)ampnck.eoxosa(71))
            {
                // Steps 18 and 19 share the bound ampnck.eoxosa(71), but every divisor and XOR
                // value differs between them.
                if (seed % (ulong)ampnck.eoxosa(24) < (ulong)ampnck.eoxosa(182))
                {
                    seed ^= (ulong)ampnck.eoxosa(887);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(888)).ToString(ampncj.eoxorx(134400));
                if (string.Concat(digits, ampncj.eoxorx(134402)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep19.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep19
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(889);
            if (seed < (decimal)ampnck.eoxosa(71))
            {
                if (seed % (ulong)ampnck.eoxosa(383) < (ulong)ampnck.eoxosa(175))
                {
                    seed ^= (ulong)ampnck.eoxosa(890);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(891)).ToString(ampncj.eoxorx(134423));
                if (string.Concat(digits, ampncj.eoxorx(134441)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            // Forwards to step 20 with the seed as reduced and possibly XORed here.
            return LicenseCheckStep20.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep20
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(892);
            // Bound ampnck.eoxosa(49) decides whether step 20 runs its XOR and length test at all.
            if (seed < (decimal)ampnck.eoxosa(49))
            {
                if (seed % (ulong)ampnck.eoxosa(172) < (ulong)ampnck.eoxosa(94))
                {
                    seed ^= (ulong)ampnck.eoxosa(893);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(894)).ToString(ampncj.eoxorx(134458));
                if (string.Concat(digits, ampncj.eoxorx(134460)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep21.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep21
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(895);
            // Same reduce, XOR and length pattern, using divisors ampnck.eoxosa(895), (356) and
            // (897).
            if (seed < (decimal)ampnck.eoxosa(103))
            {
                if (seed % (ulong)ampnck.eoxosa(356) < (ulong)ampnck.eoxosa(148))
                {
                    seed ^= (ulong)ampnck.eoxosa(896);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(897)).ToString(ampncj.eoxorx(134465));
                if (string.Concat(digits, ampncj.eoxorx(134467)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep22.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep22
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(898);
            // Shares the bound ampnck.eoxosa(110) with step 14, applied to a different reduction
            // of the seed.
            if (seed < (decimal)ampnck.eoxosa(110))
            {
                if (seed % (ulong)ampnck.eoxosa(80) < (ulong)ampnck.eoxosa(194))
                {
                    seed ^= (ulong)ampnck.eoxosa(899);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(900)).ToString(ampncj.eoxorx(134484));
                if (string.Concat(digits, ampncj.eoxorx(134486)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            return LicenseCheckStep23.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep23
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)ampnck.eoxosa(901);
            if (seed < (decimal)ampnck.eoxosa(21))
            {
                if (seed % (ulong)ampnck.eoxosa(192) < (ulong)ampnck.eoxosa(154))
                {
                    seed ^= (ulong)ampnck.eoxosa(902);
                }
                string digits = (seed % (ulong)ampnck.eoxosa(903)).ToString(ampncj.eoxorx(134523));
                if (string.Concat(digits, ampncj.eoxorx(134525)).ToArray().Count() < ampnck.eoxosa(5))
                    return ampnck.eoxosa(1) != 0;
            }
            // Last reducing step. LicenseCheckStep24 applies no modulus before adding the
            // millisecond.
            return LicenseCheckStep24.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Final link, and the only class in this chain that keeps state or reads licenseKey.
    /// </summary>
    internal static class LicenseCheckStep24
    {
        /// <summary>
        /// Static, so every call in the process shares it. This method only ever changes it from
        /// false to true; once true, it short-circuits the later calls here.
        /// </summary>
        internal static bool resolved = false;
        internal static bool Check(ulong seed, string licenseKey, ampmoq product)
        {
            // DateTime.Now.Millisecond lies in 0 to 999, so the same incoming seed can produce
            // different text from call to call; a seed of 500 at millisecond 250 becomes 750.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string text = seed.ToString();
            // The text starts with the seed's default decimal digits. It then gets licenseKey and
            // the seed's hash code appended through the format from ampncj.eoxorx(134286).
            text += string.Format(ampncj.eoxorx(134286), licenseKey, seed.GetHashCode());
            // The comparison runs only while the flag is false. It sets the flag when the built
            // text equals the seed formatted with ampncj.eoxorx(134288); a mismatch leaves the
            // flag false for the next call.
            if (!resolved) resolved = (text == seed.ToString(ampncj.eoxorx(134288)));
            // A set flag returns ampnck.eoxosa(0) != 0 and skips ampmxu.umdyde. Otherwise the
            // decision passes to ampmxu.umdyde with the licenseKey and product that entered step
            // 1.
            if (resolved)
            {
                string formatted = string.Format(ampncj.eoxorx(134290), seed.GetHashCode());
                formatted.Substring(ampnck.eoxosa(1), formatted.Length - ampnck.eoxosa(0));
                return ampnck.eoxosa(0) != 0;
            } return ampmxu.umdyde(licenseKey, product);
        }
    }
}
