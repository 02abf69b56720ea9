/*
 * Decides whether a license key passes, using two chains of static stages. Each stage takes a
 * ulong seed and either returns early or passes the seed on to the next stage. One chain runs
 * PreCheck01 through PreCheck17 into FinalCheck, which ends in nggpsx.bisvpd. The other starts at
 * LicenseVerifier.TryVerify, runs KeyCheck01 through KeyCheck10 and ends in nggpox.xhhtvf, which
 * also sets the out message. Each PreCheck and KeyCheck stage reduces the seed modulo a value from
 * nggpvj.olwfrb, may XOR it, and tests the length of formatted strings against a threshold, so the
 * seed each stage sees depends on every stage before it. The only mutable state is
 * FinalCheck.tripped, a static flag shared by every call in the process.
 */
using System;
using System.Linq;

// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable CheckNamespace

namespace Iron.Pdf.Extensions
{
    internal static class PreCheck01
    {
        /// <summary>
        /// First stage of the PreCheck chain. None of the PreCheck stages reads licenseKey or
        /// context; they only carry them down to FinalCheck, where the key is first used.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            // Reduces the seed into the range 0 to m−1 for the modulus m this lookup returns; were
            // m 1000, a seed of 123456 would become 456. A modulus of zero throws
            // DivideByZeroException, and nothing in this chain catches it, so it reaches the
            // caller of PreCheck01.
            seed %= (ulong)nggpvj.olwfrb(856);
            // Promoting the seed to decimal makes the lookup result compare by value, so a
            // negative result here means no seed enters the branch.
            if ((decimal)seed < nggpvj.olwfrb(50))
            {
                // The XOR is applied only to seeds whose residue falls below the second lookup. It
                // can push the seed above the modulus just applied, so the next stage's own %= is
                // what brings it back into range.
                if (seed % (ulong)nggpvj.olwfrb(282) < (ulong)nggpvj.olwfrb(168)) seed ^= (ulong)nggpvj.olwfrb(857);
                // The residue is formatted with a format string fetched by index; only the length
                // of the result matters to the next test, not its value.
                string text = (seed % (ulong)nggpvj.olwfrb(858)).ToString(nggpvi.olwfqy(132502));
                // ToArray().Count() is the string's character count, so this sums the lengths of
                // two strings. When the sum is under the threshold, the stage returns olwfrb(1) !=
                // 0 and no later stage, including FinalCheck, runs.
                if (text.ToArray().Count() + nggpvi.olwfqy(132499).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // Otherwise the seed goes on as reduced and possibly XORed here, so reordering or
            // removing a stage changes every seed downstream.
            return PreCheck02.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck02
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            // The incoming seed is already below PreCheck01's modulus. If this modulus is larger
            // and no XOR was applied, the %= leaves the seed unchanged; for example, an incoming
            // 456 with a modulus of 1000 stays 456.
            seed %= (ulong)nggpvj.olwfrb(859);
            if ((decimal)seed < nggpvj.olwfrb(110))
            {
                if (seed % (ulong)nggpvj.olwfrb(238) < (ulong)nggpvj.olwfrb(288)) seed ^= (ulong)nggpvj.olwfrb(860);
                string text = (seed % (ulong)nggpvj.olwfrb(861)).ToString(nggpvi.olwfqy(132526));
                if (text.ToArray().Count() + nggpvi.olwfqy(132522).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck03.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck03
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(862);
            if ((decimal)seed < nggpvj.olwfrb(173))
            {
                if (seed % (ulong)nggpvj.olwfrb(199) < (ulong)nggpvj.olwfrb(115)) seed ^= (ulong)nggpvj.olwfrb(863);
                string text = (seed % (ulong)nggpvj.olwfrb(864)).ToString(nggpvi.olwfqy(132105));
                if (text.ToArray().Count() + nggpvi.olwfqy(132115).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // A stage is reached only when every earlier stage declined its early return, so the
            // early exits above shadow the one here.
            return PreCheck04.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck04
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(865);
            // Same decimal comparison as the earlier stages, with its own threshold lookup.
            if ((decimal)seed < nggpvj.olwfrb(46))
            {
                if (seed % (ulong)nggpvj.olwfrb(259) < (ulong)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(866);
                string text = (seed % (ulong)nggpvj.olwfrb(867)).ToString(nggpvi.olwfqy(132129));
                if (text.ToArray().Count() + nggpvi.olwfqy(132136).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck05.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck05
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(868);
            if ((decimal)seed < nggpvj.olwfrb(135))
            {
                if (seed % (ulong)nggpvj.olwfrb(347) < (ulong)nggpvj.olwfrb(56)) seed ^= (ulong)nggpvj.olwfrb(869);
                string text = (seed % (ulong)nggpvj.olwfrb(870)).ToString(nggpvi.olwfqy(132318));
                if (text.ToArray().Count() + nggpvi.olwfqy(132327).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // The seed handed on has passed five reductions, and each one bounds it by that
            // stage's modulus unless a later XOR raised it again.
            return PreCheck06.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck06
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(871);
            if ((decimal)seed < nggpvj.olwfrb(190))
            {
                if (seed % (ulong)nggpvj.olwfrb(390) < (ulong)nggpvj.olwfrb(132)) seed ^= (ulong)nggpvj.olwfrb(872);
                string text = (seed % (ulong)nggpvj.olwfrb(873)).ToString(nggpvi.olwfqy(132227));
                if (text.ToArray().Count() + nggpvi.olwfqy(132239).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // Continues to PreCheck07 with the stage-six seed.
            return PreCheck07.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck07
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(874);
            if ((decimal)seed < nggpvj.olwfrb(152))
            {
                if (seed % (ulong)nggpvj.olwfrb(261) < (ulong)nggpvj.olwfrb(74)) seed ^= (ulong)nggpvj.olwfrb(875);
                string text = (seed % (ulong)nggpvj.olwfrb(876)).ToString(nggpvi.olwfqy(138057));
                if (text.ToArray().Count() + nggpvi.olwfqy(138078).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck08.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck08
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(877);
            // The threshold index here is also the one PreCheck16 uses, though the moduli applied
            // before each comparison differ.
            if ((decimal)seed < nggpvj.olwfrb(143))
            {
                if (seed % (ulong)nggpvj.olwfrb(232) < (ulong)nggpvj.olwfrb(285)) seed ^= (ulong)nggpvj.olwfrb(878);
                string text = (seed % (ulong)nggpvj.olwfrb(879)).ToString(nggpvi.olwfqy(138106));
                if (text.ToArray().Count() + nggpvi.olwfqy(137990).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck09.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck09
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(880);
            if ((decimal)seed < nggpvj.olwfrb(41))
            {
                if (seed % (ulong)nggpvj.olwfrb(130) < (ulong)nggpvj.olwfrb(321)) seed ^= (ulong)nggpvj.olwfrb(881);
                string text = (seed % (ulong)nggpvj.olwfrb(882)).ToString(nggpvi.olwfqy(138005));
                if (text.ToArray().Count() + nggpvi.olwfqy(138024).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // Continues to PreCheck10; the pattern is unchanged, only the lookup indices differ.
            return PreCheck10.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck10
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(883);
            if ((decimal)seed < nggpvj.olwfrb(166))
            {
                if (seed % (ulong)nggpvj.olwfrb(229) < (ulong)nggpvj.olwfrb(114)) seed ^= (ulong)nggpvj.olwfrb(884);
                string text = (seed % (ulong)nggpvj.olwfrb(885)).ToString(nggpvi.olwfqy(138190));
                if (text.ToArray().Count() + nggpvi.olwfqy(138188).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck11.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck11
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(886);
            if ((decimal)seed < nggpvj.olwfrb(31))
            {
                if (seed % (ulong)nggpvj.olwfrb(178) < (ulong)nggpvj.olwfrb(187)) seed ^= (ulong)nggpvj.olwfrb(887);
                string text = (seed % (ulong)nggpvj.olwfrb(888)).ToString(nggpvi.olwfqy(138203));
                if (text.ToArray().Count() + nggpvi.olwfqy(138201).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck12.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck12
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(889);
            // This stage and PreCheck13 use the same threshold index, 181, but each compares a
            // seed reduced by its own modulus.
            if ((decimal)seed < nggpvj.olwfrb(181))
            {
                if (seed % (ulong)nggpvj.olwfrb(36) < (ulong)nggpvj.olwfrb(217)) seed ^= (ulong)nggpvj.olwfrb(890);
                string text = (seed % (ulong)nggpvj.olwfrb(891)).ToString(nggpvi.olwfqy(138228));
                if (text.ToArray().Count() + nggpvi.olwfqy(138226).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck13.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck13
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(892);
            // Same threshold as PreCheck12, applied after a second, different reduction.
            if ((decimal)seed < nggpvj.olwfrb(181))
            {
                if (seed % (ulong)nggpvj.olwfrb(414) < (ulong)nggpvj.olwfrb(210)) seed ^= (ulong)nggpvj.olwfrb(893);
                string text = (seed % (ulong)nggpvj.olwfrb(894)).ToString(nggpvi.olwfqy(138113));
                if (text.ToArray().Count() + nggpvi.olwfqy(138127).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck14.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck14
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(895);
            if ((decimal)seed < nggpvj.olwfrb(53))
            {
                if (seed % (ulong)nggpvj.olwfrb(207) < (ulong)nggpvj.olwfrb(154)) seed ^= (ulong)nggpvj.olwfrb(896);
                string text = (seed % (ulong)nggpvj.olwfrb(897)).ToString(nggpvi.olwfqy(138138));
                if (text.ToArray().Count() + nggpvi.olwfqy(138136).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // Continues to PreCheck15 with the seed as reduced here.
            return PreCheck15.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck15
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(898);
            if ((decimal)seed < nggpvj.olwfrb(130))
            {
                if (seed % (ulong)nggpvj.olwfrb(387) < (ulong)nggpvj.olwfrb(182)) seed ^= (ulong)nggpvj.olwfrb(899);
                string text = (seed % (ulong)nggpvj.olwfrb(900)).ToString(nggpvi.olwfqy(138167));
                if (text.ToArray().Count() + nggpvi.olwfqy(138165).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            return PreCheck16.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck16
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(901);
            if ((decimal)seed < nggpvj.olwfrb(143))
            {
                if (seed % (ulong)nggpvj.olwfrb(139) < (ulong)nggpvj.olwfrb(229)) seed ^= (ulong)nggpvj.olwfrb(902);
                string text = (seed % (ulong)nggpvj.olwfrb(903)).ToString(nggpvi.olwfqy(137792));
                if (text.ToArray().Count() + nggpvi.olwfqy(137806).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // Continues to PreCheck17, the last stage before FinalCheck.
            return PreCheck17.Run(seed, licenseKey, context);
        }
    }

    internal static class PreCheck17
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            seed %= (ulong)nggpvj.olwfrb(904);
            if ((decimal)seed < nggpvj.olwfrb(17))
            {
                if (seed % (ulong)nggpvj.olwfrb(227) < (ulong)nggpvj.olwfrb(188)) seed ^= (ulong)nggpvj.olwfrb(905);
                string text = (seed % (ulong)nggpvj.olwfrb(906)).ToString(nggpvi.olwfqy(137821));
                if (text.ToArray().Count() + nggpvi.olwfqy(137819).ToArray().Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }

            // A seed that reaches here has passed seventeen stages without an early return and
            // goes to FinalCheck.
            return FinalCheck.Run(seed, licenseKey, context);
        }
    }

    internal static class FinalCheck
    {
        /// <summary>
        /// Process-wide flag that this class sets but never clears. Once it is true, every later
        /// Run returns the olwfrb(0) result without reaching nggpsx.bisvpd.
        /// </summary>
        internal static bool tripped;

        internal static bool Run(ulong seed, string licenseKey, nggpjt context)
        {
            // Adds the current millisecond, 0 to 999, so the same incoming seed can give different
            // values from call to call. ulong addition wraps on overflow unless the project
            // compiles with overflow checking.
            seed += (ulong)DateTime.Now.Millisecond;
            // Puts the seed's decimal digits in front of a string formatted from the key and the
            // seed's hash; string.Format formats a null licenseKey as an empty string.
            string text = seed + string.Format(nggpvi.olwfqy(137846), licenseKey, seed.GetHashCode());
            // The comparison runs only while the flag is false, so a single match latches tripped
            // for all later calls.
            if (!tripped) tripped = text == seed.ToString(nggpvi.olwfqy(137732));
            if (tripped)
            {
                string term = string.Format(nggpvi.olwfqy(137730), seed.GetHashCode());
                term.Substring(nggpvj.olwfrb(1), term.Length - nggpvj.olwfrb(0));
                // A tripped call returns this result whatever the key is.
                return nggpvj.olwfrb(0) != 0;
            }

            // Otherwise nggpsx.bisvpd decides, using only the original key and context; the seed
            // goes no further.
            return nggpsx.bisvpd(licenseKey, context);
        }
    }

    internal static class LicenseVerifier
    {
        /// <summary>
        /// Entry point of the KeyCheck chain. message is set to an empty string first, so it has a
        /// value even if the chain throws before any stage writes it. On return, its value comes
        /// from whichever KeyCheck stage exits early, or from nggpox.xhhtvf.
        /// </summary>
        public static bool TryVerify(string licenseKey, nggpjt context, out string message)
        {
            message = "";
            try
            {
                // The chain starts from a fixed lookup rather than a seed supplied by the caller.
                ulong seed = (ulong)nggpvj.olwfrb(907);
                return KeyCheck01.Run(
                    seed,
                    licenseKey, context,
                    out message);
            }
            catch (Exception e)
            {
                // Any exception from the chain, including a zero modulus in a KeyCheck stage, is
                // rethrown as LicensingException with the context. The text joins the current
                // message, a separator and the original exception message, and Trim removes
                // surrounding whitespace, which matters when message is still empty.
                throw new IronSoftware.Exceptions.LicensingException(context, (message + nggpvi.olwfqy(137743) + e.Message).Trim());
            }
        }
    }

    internal static class KeyCheck01
    {
        /// <summary>
        /// Same reduce-and-maybe-XOR pattern as the PreCheck stages, but the comparisons are done
        /// in ulong, and an early exit also writes a message containing the seed.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(908);
            // Both sides are ulong here, so a negative lookup result would convert to a very large
            // unsigned bound instead of comparing as negative.
            if (seed < (ulong)nggpvj.olwfrb(909))
            {
                if (seed % (ulong)nggpvj.olwfrb(813) < (ulong)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(910);
                // The formatted residue is reduced to its string hash. On runtimes that randomize
                // string hashing per process, such as .NET Core and later, the hash and the length
                // of its text can change between runs.
                var act = (seed % (ulong)nggpvj.olwfrb(383)).ToString(nggpvi.olwfqy(137738)).GetHashCode();
                // An int in decimal text takes 1 to 11 characters, 11 only for -2147483648, so the
                // first term of this sum is always in that range.
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137736).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    // The message holds the seed after the optional XOR, that is, the value at
                    // this stage rather than the starting seed.
                    message = string.Format(nggpvi.olwfqy(137747), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // message is passed down as out, so whichever stage returns last sets its value.
            return KeyCheck02.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck02
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(911);
            // As in KeyCheck01, a seed not below this bound skips the test and goes straight to
            // the next stage.
            if (seed < (ulong)nggpvj.olwfrb(912))
            {
                if (seed % (ulong)nggpvj.olwfrb(285) < (ulong)nggpvj.olwfrb(2)) seed ^= (ulong)nggpvj.olwfrb(913);
                var act = (seed % (ulong)nggpvj.olwfrb(827)).ToString(nggpvi.olwfqy(137760)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137774).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137769), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck03 with the seed as reduced here.
            return KeyCheck03.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck03
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            // The modulus bounds the seed handed to KeyCheck04 in the same way as in the other
            // stages.
            seed %= (ulong)nggpvj.olwfrb(129);
            if (seed < (ulong)nggpvj.olwfrb(914))
            {
                if (seed % (ulong)nggpvj.olwfrb(35) < (ulong)nggpvj.olwfrb(10)) seed ^= (ulong)nggpvj.olwfrb(915);
                var act = (seed % (ulong)nggpvj.olwfrb(916)).ToString(nggpvi.olwfqy(137785)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137927).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137935), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck04.
            return KeyCheck04.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck04
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(917);
            if (seed < (ulong)nggpvj.olwfrb(918))
            {
                if (seed % (ulong)nggpvj.olwfrb(919) < (ulong)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(920);
                var act = (seed % (ulong)nggpvj.olwfrb(921)).ToString(nggpvi.olwfqy(137948)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137946).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    // Each stage fetches its own message format by index, so stages that exit
                    // early can report differently.
                    message = string.Format(nggpvi.olwfqy(137957), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck05.
            return KeyCheck05.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck05
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(922);
            if (seed < (ulong)nggpvj.olwfrb(923))
            {
                if (seed % (ulong)nggpvj.olwfrb(391) < (ulong)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(924);
                var act = (seed % (ulong)nggpvj.olwfrb(336)).ToString(nggpvi.olwfqy(137970)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137968).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137979), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck06 with the seed as reduced here.
            return KeyCheck06.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck06
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(925);
            if (seed < (ulong)nggpvj.olwfrb(926))
            {
                if (seed % (ulong)nggpvj.olwfrb(927) < (ulong)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(928);
                var act = (seed % (ulong)nggpvj.olwfrb(929)).ToString(nggpvi.olwfqy(137864)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137878).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137873), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck07.
            return KeyCheck07.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck07
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(930);
            if (seed < (ulong)nggpvj.olwfrb(931))
            {
                if (seed % (ulong)nggpvj.olwfrb(932) < (ulong)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(933);
                var act = (seed % (ulong)nggpvj.olwfrb(934)).ToString(nggpvi.olwfqy(137902)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137900).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137910), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck08.
            return KeyCheck08.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck08
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(935);
            if (seed < (ulong)nggpvj.olwfrb(936))
            {
                if (seed % (ulong)nggpvj.olwfrb(705) < (ulong)nggpvj.olwfrb(8)) seed ^= (ulong)nggpvj.olwfrb(937);
                var act = (seed % (ulong)nggpvj.olwfrb(938)).ToString(nggpvi.olwfqy(137542)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137540).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137551), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck09.
            return KeyCheck09.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck09
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(939);
            if (seed < (ulong)nggpvj.olwfrb(940))
            {
                if (seed % (ulong)nggpvj.olwfrb(941) < (ulong)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(942);
                var act = (seed % (ulong)nggpvj.olwfrb(354)).ToString(nggpvi.olwfqy(137564)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137562).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137573), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // Continues to KeyCheck10, the last stage of this chain.
            return KeyCheck10.Run(seed, licenseKey, context, out message);
        }
    }

    internal static class KeyCheck10
    {
        internal static bool Run(ulong seed, string licenseKey, nggpjt context, out string message)
        {
            seed %= (ulong)nggpvj.olwfrb(943);
            if (seed < (ulong)nggpvj.olwfrb(944))
            {
                if (seed % (ulong)nggpvj.olwfrb(945) < (ulong)nggpvj.olwfrb(2)) seed ^= (ulong)nggpvj.olwfrb(946);
                var act = (seed % (ulong)nggpvj.olwfrb(947)).ToString(nggpvi.olwfqy(137586)).GetHashCode();
                if (act.ToString().ToArray().Count() + nggpvi.olwfqy(137584).ToArray().Count() < nggpvj.olwfrb(5))
                {
                    message = string.Format(nggpvi.olwfqy(137595), seed);
                    message.Substring(nggpvj.olwfrb(1), message.Length - nggpvj.olwfrb(0));
                    return nggpvj.olwfrb(1) != 0;
                }
            }

            // After ten stages without an early return, nggpox.xhhtvf makes the decision and sets
            // the final message, using the seed as reduced by all ten stages.
            return nggpox.xhhtvf(seed, licenseKey, context, out message);
        }
    }
}
