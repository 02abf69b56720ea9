/*
 * Two chains of static classes pass a ulong seed from step to step before reaching a license call.
 * Enforcement starts at LicenseEnforcementStep1 with a caller-supplied seed. Each of its five
 * steps reduces the seed, may XOR it, and may return early; otherwise it forwards to the next
 * step, ending in LicenseEnforcementStep6, which calls xgmibr.hpgbbt unless its skipCheck flag is
 * set. Verification starts at LicenseVerification.Verify with a seed from lookup index 800 and
 * runs through steps 01 to 23 in the same way. It ends in LicenseVerificationStep24, which returns
 * xgmibr.hpgbbr's result unless its own skipCheck flag is set.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the enforcement chain; the seed it receives is passed on, possibly changed, so
    /// later steps depend on what this one did to it.
    /// </summary>
    internal static class LicenseEnforcementStep1
    {
        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            // Reducing first keeps the seed below the looked-up modulus before any comparison; a
            // zero modulus would throw DivideByZeroException here, and no enforcement step catches
            // it.
            seed %= (ulong)xgmids.lbclbx(778);
            // The int lookups are cast straight to ulong, so in an unchecked context a negative
            // value becomes a very large bound rather than a negative one.
            if (seed < (ulong)xgmids.lbclbx(779))
            {
                // The XOR runs only when the seed's remainder falls below the second looked-up
                // value; its result can exceed the modulus just applied, which is why the next
                // step reduces again.
                if (seed % (ulong)xgmids.lbclbx(780) < (ulong)xgmids.lbclbx(19))
                {
                    seed ^= (ulong)xgmids.lbclbx(781);
                }

                // The reduced seed is formatted with a looked-up format string and hashed;
                // string.GetHashCode is not stable across processes on .NET Core, so the hash, and
                // the length of its text below, can differ between runs for the same seed.
                int hash = (seed % (ulong)xgmids.lbclbx(782)).ToString(xgmidr.lbclbu(154086)).GetHashCode();
                // ToArray().Count() is just the character count of the hash text plus the suffix:
                // an int prints as 1 to 11 characters, so a hash of -42 gives 3 characters plus
                // the suffix length, and the early return needs that total to be below the lookup
                // at index 5.
                if ((hash.ToString() + xgmidr.lbclbu(154054)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    // Returning here ends the chain without reaching LicenseEnforcementStep6 or
                    // its license call.
                    return;
                }
            }

            // Reached when the seed was not below the bound or the length test failed; the
            // possibly XORed seed is what the next step reduces.
            LicenseEnforcementStep2.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same reduce, optional XOR, length test and early return as LicenseEnforcementStep1, with
    /// different lookup indices; it receives the seed as step 1 left it.
    /// </summary>
    internal static class LicenseEnforcementStep2
    {
        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(783);
            if (seed < (ulong)xgmids.lbclbx(784))
            {
                if (seed % (ulong)xgmids.lbclbx(785) < (ulong)xgmids.lbclbx(40))
                {
                    seed ^= (ulong)xgmids.lbclbx(786);
                }

                int hash = (seed % (ulong)xgmids.lbclbx(787)).ToString(xgmidr.lbclbu(154079)).GetHashCode();
                // The lookup at index 5 is the length threshold here and in every other step of
                // both chains, so changing that entry shifts every early-return test at once.
                if ((hash.ToString() + xgmidr.lbclbu(153862)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return;
                }
            }

            LicenseEnforcementStep3.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Third enforcement step; same pattern, forwarding to step 4 when it does not return early.
    /// </summary>
    internal static class LicenseEnforcementStep3
    {
        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(788);
            // As in step 1, a bound of zero would skip the whole block, since no ulong is below
            // zero, and send every seed straight to step 4.
            if (seed < (ulong)xgmids.lbclbx(789))
            {
                if (seed % (ulong)xgmids.lbclbx(790) < (ulong)xgmids.lbclbx(19))
                {
                    seed ^= (ulong)xgmids.lbclbx(791);
                }

                int hash = (seed % (ulong)xgmids.lbclbx(326)).ToString(xgmidr.lbclbu(153874)).GetHashCode();
                if ((hash.ToString() + xgmidr.lbclbu(153983)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return;
                }
            }

            LicenseEnforcementStep4.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Fourth enforcement step; its XOR test also reads index 5, the same lookup that sets the
    /// length threshold a few lines below.
    /// </summary>
    internal static class LicenseEnforcementStep4
    {
        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(792);
            if (seed < (ulong)xgmids.lbclbx(793))
            {
                if (seed % (ulong)xgmids.lbclbx(794) < (ulong)xgmids.lbclbx(5))
                {
                    seed ^= (ulong)xgmids.lbclbx(795);
                }

                int hash = (seed % (ulong)xgmids.lbclbx(724)).ToString(xgmidr.lbclbu(153974)).GetHashCode();
                if ((hash.ToString() + xgmidr.lbclbu(153942)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return;
                }
            }

            LicenseEnforcementStep5.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Last step before the time-dependent check; it forwards to LicenseEnforcementStep6 unless it
    /// returns early.
    /// </summary>
    internal static class LicenseEnforcementStep5
    {
        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(796);
            if (seed < (ulong)xgmids.lbclbx(797))
            {
                if (seed % (ulong)xgmids.lbclbx(798) < (ulong)xgmids.lbclbx(119))
                {
                    seed ^= (ulong)xgmids.lbclbx(799);
                }

                int hash = (seed % (ulong)xgmids.lbclbx(268)).ToString(xgmidr.lbclbu(153773)).GetHashCode();
                if ((hash.ToString() + xgmidr.lbclbu(153847)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return;
                }
            }

            LicenseEnforcementStep6.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Ends the enforcement chain: it either short-circuits through skipCheck or calls
    /// xgmibr.hpgbbt with the key and context.
    /// </summary>
    internal static class LicenseEnforcementStep6
    {
        /// <summary>
        /// Static and shared by every caller in the process; it starts false and, in the code
        /// shown, is only ever set and never cleared, so one matching comparison skips every later
        /// call to xgmibr.hpgbbt.
        /// </summary>
        internal static bool skipCheck;

        internal static void Check(ulong seed, string licenseKey, xgmhsn context)
        {
            // Adding the current millisecond (0 to 999) makes the text below vary between calls,
            // so the same key and starting seed can compare differently from call to call; for
            // example, a seed of 1000 becomes a value from 1000 to 1999.
            seed += (ulong)DateTime.Now.Millisecond;
            // The text is the seed in its default decimal form followed by two looked-up pieces
            // around the license key; string concatenation treats a null key as empty.
            string text = seed.ToString() + xgmidr.lbclbu(153805) + licenseKey + xgmidr.lbclbu(153617);
            if (!skipCheck)
            {
                // The comparison runs only while the flag is false, and its result becomes the
                // flag; a match needs the concatenated text to equal the seed rendered with
                // another looked-up format string.
                skipCheck = (text == seed.ToString(xgmidr.lbclbu(153706)));
            }

            if (skipCheck)
            {
                return;
            }

            // Reached only while skipCheck is false; any exception from this call propagates to
            // the chain's caller, since no enforcement step catches it.
            xgmibr.hpgbbt(licenseKey, context);
        }
    }

    /// <summary>
    /// Entry point of the verification chain, returning the bool that comes back from whichever
    /// step ends it.
    /// </summary>
    internal static class LicenseVerification
    {
        public static bool Verify(string licenseKey, xgmhsn context)
        {
            try
            {
                // The starting seed is fixed by lookup index 800, unlike the enforcement chain,
                // whose seed is supplied by the caller.
                ulong seed = (ulong)xgmids.lbclbx(800);
                return LicenseVerificationStep01.Check(seed, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Any exception from the chain, including a zero modulus or a bad format string,
                // is reported as a LicensingException whose message is the original one trimmed;
                // the null-coalescing guard keeps Trim from being called on null.
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First verification step; unlike the enforcement steps, an early exit returns a value (the
    /// lookup at index 1 tested against zero) instead of just stopping.
    /// </summary>
    internal static class LicenseVerificationStep01
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(801);
            // The bound is compared as decimal, so a negative lookup value stays negative and the
            // block is skipped, whereas a cast to ulong would wrap it to a huge bound in an
            // unchecked context.
            if ((decimal)seed < new decimal(xgmids.lbclbx(123)))
            {
                // XORing after the reduction lets the seed passed to step 02 exceed this step's
                // modulus; step 02 reduces it again before comparing.
                if (seed % (ulong)xgmids.lbclbx(377) < (ulong)xgmids.lbclbx(125))
                {
                    seed ^= (ulong)xgmids.lbclbx(802);
                }

                // No hash is taken here: the remainder itself is formatted, so unlike a string
                // hash, the length tested below does not change between processes for the same
                // seed and culture.
                string digits = (seed % (ulong)xgmids.lbclbx(803)).ToString(xgmidr.lbclbu(153702));
                // For example, a remainder of 7 that formats as plain digits gives 1 character
                // plus the suffix length; returning early needs that total below the index-5
                // threshold.
                if ((digits + xgmidr.lbclbu(153696)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    // Returning here stops the chain, so xgmibr.hpgbbr is not called and Verify
                    // passes this value back unchanged.
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep02.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Second verification step: same reduce, optional XOR, format and length test as step 01, with
    /// its own lookup indices, forwarding to step 03.
    /// </summary>
    internal static class LicenseVerificationStep02
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(804);
            if ((decimal)seed < new decimal(xgmids.lbclbx(145)))
            {
                // Here the XOR test takes the remainder by the lookup at index 24, so the value
                // compared is below that lookup.
                if (seed % (ulong)xgmids.lbclbx(24) < (ulong)xgmids.lbclbx(184))
                {
                    seed ^= (ulong)xgmids.lbclbx(805);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(806)).ToString(xgmidr.lbclbu(154538));
                if ((digits + xgmidr.lbclbu(154526)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep03.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 03 repeats the pattern; its bound comes from index 103, the same lookup step 07 uses
    /// for its bound.
    /// </summary>
    internal static class LicenseVerificationStep03
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(807);
            if ((decimal)seed < new decimal(xgmids.lbclbx(103)))
            {
                if (seed % (ulong)xgmids.lbclbx(122) < (ulong)xgmids.lbclbx(32))
                {
                    seed ^= (ulong)xgmids.lbclbx(808);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(809)).ToString(xgmidr.lbclbu(154601));
                if ((digits + xgmidr.lbclbu(154565)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep04.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 04 takes the seed as step 03 left it, reduced and perhaps XORed, and reduces it again
    /// by its own modulus.
    /// </summary>
    internal static class LicenseVerificationStep04
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(810);
            if ((decimal)seed < new decimal(xgmids.lbclbx(154)))
            {
                if (seed % (ulong)xgmids.lbclbx(230) < (ulong)xgmids.lbclbx(238))
                {
                    seed ^= (ulong)xgmids.lbclbx(811);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(812)).ToString(xgmidr.lbclbu(154576));
                if ((digits + xgmidr.lbclbu(154430)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep05.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 05: a bound of zero here would make the decimal test false for every seed, sending
    /// control straight to step 06.
    /// </summary>
    internal static class LicenseVerificationStep05
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(813);
            if ((decimal)seed < new decimal(xgmids.lbclbx(121)))
            {
                if (seed % (ulong)xgmids.lbclbx(147) < (ulong)xgmids.lbclbx(266))
                {
                    seed ^= (ulong)xgmids.lbclbx(814);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(815)).ToString(xgmidr.lbclbu(154385));
                if ((digits + xgmidr.lbclbu(154495)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep06.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 06 shares its bound lookup, index 48, with step 10.
    /// </summary>
    internal static class LicenseVerificationStep06
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(816);
            if ((decimal)seed < new decimal(xgmids.lbclbx(48)))
            {
                if (seed % (ulong)xgmids.lbclbx(61) < (ulong)xgmids.lbclbx(87))
                {
                    seed ^= (ulong)xgmids.lbclbx(817);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(818)).ToString(xgmidr.lbclbu(154441));
                if ((digits + xgmidr.lbclbu(154451)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep07.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 07 follows the same shape; only the lookup indices differ from its neighbours.
    /// </summary>
    internal static class LicenseVerificationStep07
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(819);
            if ((decimal)seed < new decimal(xgmids.lbclbx(103)))
            {
                if (seed % (ulong)xgmids.lbclbx(248) < (ulong)xgmids.lbclbx(141))
                {
                    seed ^= (ulong)xgmids.lbclbx(820);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(821)).ToString(xgmidr.lbclbu(154302));
                if ((digits + xgmidr.lbclbu(154244)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep08.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 08: if its early-exit test fails, it is the seed, not a result, that carries forward to
    /// step 09.
    /// </summary>
    internal static class LicenseVerificationStep08
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(822);
            if ((decimal)seed < new decimal(xgmids.lbclbx(90)))
            {
                if (seed % (ulong)xgmids.lbclbx(205) < (ulong)xgmids.lbclbx(254))
                {
                    seed ^= (ulong)xgmids.lbclbx(823);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(824)).ToString(xgmidr.lbclbu(154363));
                if ((digits + xgmidr.lbclbu(154315)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep09.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 09 repeats the pattern and forwards to step 10.
    /// </summary>
    internal static class LicenseVerificationStep09
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(825);
            if ((decimal)seed < new decimal(xgmids.lbclbx(146)))
            {
                if (seed % (ulong)xgmids.lbclbx(166) < (ulong)xgmids.lbclbx(95))
                {
                    seed ^= (ulong)xgmids.lbclbx(826);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(827)).ToString(xgmidr.lbclbu(154326));
                if ((digits + xgmidr.lbclbu(154170)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep10.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 10 uses the index-48 bound again, the same value step 06 compared against.
    /// </summary>
    internal static class LicenseVerificationStep10
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(828);
            if ((decimal)seed < new decimal(xgmids.lbclbx(48)))
            {
                if (seed % (ulong)xgmids.lbclbx(224) < (ulong)xgmids.lbclbx(99))
                {
                    seed ^= (ulong)xgmids.lbclbx(829);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(830)).ToString(xgmidr.lbclbu(154116));
                if ((digits + xgmidr.lbclbu(154114)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep11.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 11: the bound lookup at index 112 is compared as decimal, as in every verification
    /// step.
    /// </summary>
    internal static class LicenseVerificationStep11
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(831);
            if ((decimal)seed < new decimal(xgmids.lbclbx(112)))
            {
                if (seed % (ulong)xgmids.lbclbx(315) < (ulong)xgmids.lbclbx(50))
                {
                    seed ^= (ulong)xgmids.lbclbx(832);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(833)).ToString(xgmidr.lbclbu(154221));
                if ((digits + xgmidr.lbclbu(154219)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep12.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 12 forwards to step 13 unless its length test triggers an early return.
    /// </summary>
    internal static class LicenseVerificationStep12
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(834);
            if ((decimal)seed < new decimal(xgmids.lbclbx(73)))
            {
                if (seed % (ulong)xgmids.lbclbx(360) < (ulong)xgmids.lbclbx(121))
                {
                    seed ^= (ulong)xgmids.lbclbx(835);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(836)).ToString(xgmidr.lbclbu(154184));
                if ((digits + xgmidr.lbclbu(154200)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep13.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 13: a zero divisor in the XOR test (index 226) would throw and surface through Verify
    /// as a LicensingException.
    /// </summary>
    internal static class LicenseVerificationStep13
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(837);
            if ((decimal)seed < new decimal(xgmids.lbclbx(128)))
            {
                if (seed % (ulong)xgmids.lbclbx(226) < (ulong)xgmids.lbclbx(69))
                {
                    seed ^= (ulong)xgmids.lbclbx(838);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(839)).ToString(xgmidr.lbclbu(155050));
                if ((digits + xgmidr.lbclbu(155021)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep14.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 14 shares its bound, index 118, with step 22.
    /// </summary>
    internal static class LicenseVerificationStep14
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(840);
            if ((decimal)seed < new decimal(xgmids.lbclbx(118)))
            {
                if (seed % (ulong)xgmids.lbclbx(199) < (ulong)xgmids.lbclbx(251))
                {
                    seed ^= (ulong)xgmids.lbclbx(841);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(842)).ToString(xgmidr.lbclbu(155032));
                if ((digits + xgmidr.lbclbu(155030)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep15.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 15 repeats the pattern with its own modulus, XOR mask and format.
    /// </summary>
    internal static class LicenseVerificationStep15
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(843);
            if ((decimal)seed < new decimal(xgmids.lbclbx(43)))
            {
                if (seed % (ulong)xgmids.lbclbx(140) < (ulong)xgmids.lbclbx(289))
                {
                    seed ^= (ulong)xgmids.lbclbx(844);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(845)).ToString(xgmidr.lbclbu(155105));
                if ((digits + xgmidr.lbclbu(155107)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep16.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 16 forwards to step 17 when the seed is not below its bound or the text is long enough.
    /// </summary>
    internal static class LicenseVerificationStep16
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(846);
            if ((decimal)seed < new decimal(xgmids.lbclbx(80)))
            {
                if (seed % (ulong)xgmids.lbclbx(196) < (ulong)xgmids.lbclbx(94))
                {
                    seed ^= (ulong)xgmids.lbclbx(847);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(848)).ToString(xgmidr.lbclbu(155103));
                if ((digits + xgmidr.lbclbu(154882)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep17.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 17 repeats the pattern; each reduction leaves the seed smaller or unchanged before any
    /// XOR.
    /// </summary>
    internal static class LicenseVerificationStep17
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(849);
            if ((decimal)seed < new decimal(xgmids.lbclbx(31)))
            {
                if (seed % (ulong)xgmids.lbclbx(71) < (ulong)xgmids.lbclbx(156))
                {
                    seed ^= (ulong)xgmids.lbclbx(850);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(851)).ToString(xgmidr.lbclbu(154989));
                if ((digits + xgmidr.lbclbu(154977)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep18.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 18 shares its bound lookup, index 70, with step 19.
    /// </summary>
    internal static class LicenseVerificationStep18
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(852);
            if ((decimal)seed < new decimal(xgmids.lbclbx(70)))
            {
                if (seed % (ulong)xgmids.lbclbx(97) < (ulong)xgmids.lbclbx(184))
                {
                    seed ^= (ulong)xgmids.lbclbx(853);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(854)).ToString(xgmidr.lbclbu(154956));
                if ((digits + xgmidr.lbclbu(154955)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep19.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 19 reuses the index-70 bound from step 18, but compares it with a seed already reduced
    /// by step 18's modulus and then its own.
    /// </summary>
    internal static class LicenseVerificationStep19
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(855);
            if ((decimal)seed < new decimal(xgmids.lbclbx(70)))
            {
                if (seed % (ulong)xgmids.lbclbx(384) < (ulong)xgmids.lbclbx(177))
                {
                    seed ^= (ulong)xgmids.lbclbx(856);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(857)).ToString(xgmidr.lbclbu(154966));
                if ((digits + xgmidr.lbclbu(154759)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep20.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 20 repeats the pattern and forwards to step 21.
    /// </summary>
    internal static class LicenseVerificationStep20
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(858);
            if ((decimal)seed < new decimal(xgmids.lbclbx(53)))
            {
                if (seed % (ulong)xgmids.lbclbx(174) < (ulong)xgmids.lbclbx(129))
                {
                    seed ^= (ulong)xgmids.lbclbx(859);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(860)).ToString(xgmidr.lbclbu(154770));
                if ((digits + xgmidr.lbclbu(154848)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep21.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 21: its bound comes from index 140, which step 15 uses as its XOR divisor.
    /// </summary>
    internal static class LicenseVerificationStep21
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(861);
            if ((decimal)seed < new decimal(xgmids.lbclbx(140)))
            {
                if (seed % (ulong)xgmids.lbclbx(357) < (ulong)xgmids.lbclbx(153))
                {
                    seed ^= (ulong)xgmids.lbclbx(862);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(863)).ToString(xgmidr.lbclbu(154867));
                if ((digits + xgmidr.lbclbu(154652)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep22.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 22 reuses the index-118 bound from step 14 and forwards to step 23.
    /// </summary>
    internal static class LicenseVerificationStep22
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(864);
            if ((decimal)seed < new decimal(xgmids.lbclbx(118)))
            {
                if (seed % (ulong)xgmids.lbclbx(81) < (ulong)xgmids.lbclbx(196))
                {
                    seed ^= (ulong)xgmids.lbclbx(865);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(866)).ToString(xgmidr.lbclbu(154735));
                if ((digits + xgmidr.lbclbu(155573)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep23.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Step 23 is the last seeded step; when it does not return early, the seed it leaves is what
    /// step 24 adds the current millisecond to.
    /// </summary>
    internal static class LicenseVerificationStep23
    {
        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            seed %= (ulong)xgmids.lbclbx(867);
            if ((decimal)seed < new decimal(xgmids.lbclbx(17)))
            {
                if (seed % (ulong)xgmids.lbclbx(194) < (ulong)xgmids.lbclbx(157))
                {
                    seed ^= (ulong)xgmids.lbclbx(868);
                }

                string digits = (seed % (ulong)xgmids.lbclbx(869)).ToString(xgmidr.lbclbu(155520));
                if ((digits + xgmidr.lbclbu(155637)).ToArray().Count() < xgmids.lbclbx(5))
                {
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return LicenseVerificationStep24.Check(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Ends the verification chain: it returns either a looked-up constant through the skipCheck
    /// path or the result of xgmibr.hpgbbr.
    /// </summary>
    internal static class LicenseVerificationStep24
    {
        /// <summary>
        /// Separate from LicenseEnforcementStep6.skipCheck; each flag latches on its own, so
        /// setting one does not affect the other chain.
        /// </summary>
        internal static bool skipCheck;

        internal static bool Check(ulong seed, string licenseKey, xgmhsn context)
        {
            // Adding the millisecond (0 to 999) makes the compared text time-dependent, as in the
            // enforcement chain.
            seed += (ulong)DateTime.Now.Millisecond;
            // string.Format fills a looked-up format with the key and the seed's hash; a format
            // that refers to more than two arguments would throw FormatException, which Verify
            // rewraps.
            string text = seed.ToString() + string.Format(xgmidr.lbclbu(155584), licenseKey, seed.GetHashCode());
            if (!skipCheck)
            {
                // As with the enforcement flag, the comparison runs only while the flag is false
                // and its result becomes the flag, so once true it stays true for the process.
                skipCheck = (text == seed.ToString(xgmidr.lbclbu(155436)));
            }

            if (skipCheck)
            {
                string text2 = string.Format(xgmidr.lbclbu(155438), seed.GetHashCode());
                text2.Substring(xgmids.lbclbx(1), text2.Length - xgmids.lbclbx(0));
                // The latched path returns the index-0 lookup tested against zero, without calling
                // xgmibr.hpgbbr.
                return xgmids.lbclbx(0) != 0;
            }

            // Reached only while skipCheck is false; this bool is returned through every earlier
            // step and out of Verify.
            return xgmibr.hpgbbr(licenseKey, context);
        }
    }
}
