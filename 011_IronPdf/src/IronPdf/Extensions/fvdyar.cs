namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    using System.Reflection;
    using IronSoftware.Licenses.Exceptions;

    /// <summary>
    /// Runs a seed through two looping state machines. Depending on the table values, it either
    /// returns from LicenseKeyMatcher.Match or returns a table-derived boolean without looking at
    /// the key.
    /// </summary>
    internal static class LicenseGate
    {
        /// <summary>
        /// The result and message come from whichever exit is reached first: one of the two Match
        /// calls, or the Get(0) test in the second loop.
        /// </summary>
        internal static bool Evaluate(ulong seed, string licenseKey, string productCode, Assembly assembly, out string message)
        {
            // Because message starts as null, the Get(0) exit returns a null message unless stage
            // 84 ran before it.
            message = null;
            int hashProbe = 0;
            // A zero divisor here would throw DivideByZeroException out of Evaluate. After this
            // step, seed is below the divisor.
            seed %= (ulong)ObfuscatedIntegers.Get(3992);

            // These starting values for dispatch and selector are exactly what outer case 2
            // restores, so that route acts as a full restart of the first loop.
            int dispatch = ObfuscatedIntegers.Get(58);
            int selector = -11;
            bool advance = false;
            // The loop ends in only two ways: advance is set (inner cases 2 or 3), or inner case 0
            // returns the Match result directly.
            while (!advance)
            {
                // Only routes 0 to 3 have cases. Any other selector value falls to the default
                // branch, which draws a random selector and loops again until a handled route
                // comes up.
                int route = (selector ^ ObfuscatedIntegers.Get(44)) + 84;
                bool redispatch = false;
                switch (route)
                {
                    case 0:
                        // Subtracting 88 maps dispatch values 88 to 91 onto inner cases 0 to 3.
                        // Any other value sets selector to -12, which changes the route on the
                        // next pass.
                        switch (dispatch - 88)
                        {
                            case 0:
                                // A seed at or above this bound returns the Match result from
                                // inside the first loop, so the second loop never runs.
                                if (seed >= (ulong)ObfuscatedIntegers.Get(3993))
                                {
                                    return LicenseKeyMatcher.Match(seed, licenseKey, productCode, assembly, out message);
                                }
                                // Dispatch 14 is the value before masking. The redispatch step
                                // below XORs it before the next inner switch reads it.
                                dispatch = 14;
                                redispatch = true;
                                break;
                            case 1:
                                dispatch = ObfuscatedIntegers.Get(79);
                                redispatch = true;
                                break;
                            case 2:
                                // The remainder of seed decides the next step. At or above the
                                // bound, the second phase starts with seed unchanged. Below it,
                                // the loop sets dispatch 15 and redispatches.
                                if (seed % (ulong)ObfuscatedIntegers.Get(105) >= (ulong)ObfuscatedIntegers.Get(33))
                                {
                                    advance = true;
                                }
                                else
                                {
                                    dispatch = 15;
                                    redispatch = true;
                                }
                                break;
                            case 3:
                                // This path changes seed before leaving, so the folded value and
                                // the formatted message in the second phase use the XORed seed.
                                seed ^= (ulong)ObfuscatedIntegers.Get(3994);
                                advance = true;
                                break;
                            default:
                                selector = -12;
                                break;
                        }
                        break;
                    case 1:
                        // A random selector sends the next pass to an unpredictable route. The
                        // loop still cannot exit except through inner cases 2 or 3 or the early
                        // return.
                        selector = RandomSource.Instance.NextValue(24);
                        break;
                    case 2:
                        dispatch = ObfuscatedIntegers.Get(58);
                        selector = -11;
                        break;
                    case 3:
                        // The only effect of this case is to trigger the mask-and-randomize step
                        // below without changing dispatch first.
                        redispatch = true;
                        break;
                    default:
                        selector = RandomSource.Instance.NextValue(19);
                        break;
                }

                // Each redispatch XORs dispatch with one fixed mask. Applying it twice restores
                // the earlier value, so dispatch toggles between two values unless a case assigns
                // a new one.
                if (redispatch)
                {
                    dispatch ^= ObfuscatedIntegers.Get(133);
                    selector = RandomSource.Instance.NextValue(19);
                }
            }

            // The folded remainder is used only for the hash probe in stage 85. The full seed is
            // still what Match receives.
            ulong folded = seed % (ulong)ObfuscatedIntegers.Get(3995);
            // Stage is XORed with the same mask at the top of every pass. As a result, the
            // literals assigned below (8, 12, 15) and the default reset are values before masking,
            // not case labels.
            int stage = ObfuscatedIntegers.Get(80);
            while (true)
            {
                stage ^= ObfuscatedIntegers.Get(139);
                switch (stage)
                {
                    // This case does no work of its own; it only moves the machine to the stage
                    // derived from 8.
                    case 83:
                        stage = 8;
                        break;
                    case 84:
                        // The formatted message is kept only on the Get(0) exit. The out parameter
                        // of Match replaces it on the other exit.
                        message = string.Format(ObfuscatedStrings.Get(442629), seed);
                        stage = 12;
                        break;
                    case 85:
                        // string.GetHashCode is randomized per process on .NET Core, so hashProbe,
                        // and therefore its printed length, can differ between runs for the same
                        // seed.
                        hashProbe = folded.ToString(ObfuscatedStrings.Get(442644)).GetHashCode();
                        stage = ObfuscatedIntegers.Get(79);
                        break;
                    case 86:
                        // An int prints as 1 to 11 characters, for example -12345 gives 6. The
                        // character count is that length plus the suffix length. Short results
                        // move to stage 15; others return the Match result.
                        if (string.Concat(hashProbe.ToString(), ObfuscatedStrings.Get(442650)).ToArray().Count() < ObfuscatedIntegers.Get(3))
                        {
                            stage = 15;
                            break;
                        }
                        return LicenseKeyMatcher.Match(seed, licenseKey, productCode, assembly, out message);
                    case 87:
                        // This exit returns a constant taken from the table and ignores
                        // licenseKey, productCode and assembly.
                        return ObfuscatedIntegers.Get(0) != 0;
                    default:
                        stage = ObfuscatedIntegers.Get(80);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Compares a string built from the seed, key and product code against a formatted form of the
    /// seed. Once that comparison succeeds, later calls take the success path directly.
    /// </summary>
    internal static class LicenseKeyMatcher
    {
        /// <summary>
        /// This static flag is shared by every call in the process and is not synchronized. Once
        /// set to true, nothing in this class sets it back to false, so later calls skip the
        /// comparison.
        /// </summary>
        internal static bool isKeyMatched;

        internal static bool Match(ulong seed, string licenseKey, string productCode, Assembly assembly, out string message)
        {
            // The current millisecond (0 to 999) is added, for example a seed of 1000 at 250 ms
            // becomes 1250. A seed above long.MaxValue turns negative in the cast, and the round
            // trip wraps in the default unchecked context.
            long shifted = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shifted;

            // Five slots are filled. Any slots left unassigned stay null, and string.Concat treats
            // null entries, including a null licenseKey or productCode, as empty.
            string[] parts = new string[ObfuscatedIntegers.Get(26)];
            parts[ObfuscatedIntegers.Get(0)] = seed.ToString();
            parts[ObfuscatedIntegers.Get(1)] = ObfuscatedStrings.Get(442595);
            parts[ObfuscatedIntegers.Get(2)] = licenseKey;
            parts[ObfuscatedIntegers.Get(3)] = productCode;
            parts[ObfuscatedIntegers.Get(13)] = ObfuscatedStrings.Get(442593);
            string composed = string.Concat(parts);

            if (!isKeyMatched)
            {
                // The comparison runs only while the flag is false. Because seed now includes the
                // current millisecond, the same key can compare differently from one call to the
                // next.
                isKeyMatched = composed == seed.ToString(ObfuscatedStrings.Get(442600));
            }

            if (isKeyMatched)
            {
                // On a match, the message is the product code with a fixed suffix, and the method
                // returns a table-derived boolean instead of calling the validator.
                message = string.Concat(productCode, ObfuscatedStrings.Get(442606));
                return ObfuscatedIntegers.Get(1) != 0;
            }

            // When there is no match, both the result and the message come entirely from
            // LicenseKeyValidator.Validate.
            return LicenseKeyValidator.Validate(licenseKey, productCode, assembly, out message);
        }
    }

    /// <summary>
    /// Wraps the step chain so that any failure inside it reaches the caller as a licensing
    /// exception carrying the original message.
    /// </summary>
    internal static class LicenseGuard
    {
        /// <summary>
        /// The result is whatever the first step that returns early reports, or whatever the end of
        /// the chain returns.
        /// </summary>
        public static bool Validate(string licenseKey, string productCode, Assembly assembly)
        {
            try
            {
                return LicenseChainStep01.Check((ulong)ObfuscatedIntegers.Get(3996), licenseKey);
            }
            catch (Exception ex)
            {
                // A null message is replaced with an empty string so that Trim below cannot throw
                // a NullReferenceException.
                string message = ex.Message;
                if (message == null)
                {
                    message = "";
                }
                LicensingException.Throw(message.Trim());
                // If LicensingException.Throw returns instead of throwing, this line still ends
                // the catch with an exception, so the method cannot fall through without a return
                // value.
                throw new Exception(ObfuscatedStrings.Get(442615));
            }
        }
    }

    /// <summary>
    /// First link of the chain. Each step applies the same pattern with its own constants: reduce
    /// seed, optionally XOR it, test the printed length of a folded value, then either return early
    /// or forward seed.
    /// </summary>
    internal static class LicenseChainStep01
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            // A zero divisor throws DivideByZeroException. When this is reached through
            // LicenseGuard.Validate, that exception becomes a licensing exception.
            seed %= (ulong)ObfuscatedIntegers.Get(3997);
            // Comparing as decimal is exact over the whole ulong range. A seed at or above the
            // bound skips the block and is forwarded unchanged.
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(56)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(36);
                long threshold = ObfuscatedIntegers.Get(99);
                if (probe < (ulong)threshold)
                {
                    // The XOR changes seed, and that changed value, not the reduced one, is what
                    // the next step receives.
                    seed ^= (ulong)ObfuscatedIntegers.Get(3998);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(3999);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442574)), ObfuscatedStrings.Get(442572));
                // The character count is the length of the formatted fold plus the suffix length;
                // for example, three digits plus a two-character suffix counts 5. A count below
                // the Get(3) bound ends the whole chain here.
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            // Forwarding continues the chain. Each later step reduces the seed it receives again,
            // so a value larger than the next divisor is cut down first.
            return LicenseChainStep02.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern as step 01 with its own divisor, bound, XOR mask and format strings. It
    /// receives the seed exactly as step 01 left it.
    /// </summary>
    internal static class LicenseChainStep02
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4000);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(79)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(145);
                long threshold = ObfuscatedIntegers.Get(2);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4001);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4002);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442529)), ObfuscatedStrings.Get(442535));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep03.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern again. Step 03 returns early or forwards to step 04.
    /// </summary>
    internal static class LicenseChainStep03
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4003);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(42)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(88);
                long threshold = ObfuscatedIntegers.Get(956);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4004);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4005);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442548)), ObfuscatedStrings.Get(442554));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep04.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. The probe divisor and threshold here are separate table entries, so whether
    /// the XOR happens can differ from the earlier steps.
    /// </summary>
    internal static class LicenseChainStep04
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4006);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(144)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(3655);
                long threshold = ObfuscatedIntegers.Get(113);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4007);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4008);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442504)), ObfuscatedStrings.Get(442510));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep05.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, continuing to step 06.
    /// </summary>
    internal static class LicenseChainStep05
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4009);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(154)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(104);
                long threshold = ObfuscatedIntegers.Get(133);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4010);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4011);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442467)), ObfuscatedStrings.Get(442465));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep06.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. An early return here returns Get(0) != 0, the same expression used by every
    /// step.
    /// </summary>
    internal static class LicenseChainStep06
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4012);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(35)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(3189);
                long threshold = ObfuscatedIntegers.Get(53);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4013);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4014);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442486)), ObfuscatedStrings.Get(442484));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep07.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 08.
    /// </summary>
    internal static class LicenseChainStep07
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4015);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(91)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(112);
                long threshold = ObfuscatedIntegers.Get(104);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4016);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4017);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442441)), ObfuscatedStrings.Get(442447));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep08.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. As in every step, the XOR applies only when seed is below the step bound and
    /// its probe is below the threshold.
    /// </summary>
    internal static class LicenseChainStep08
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4018);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(131)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(15);
                long threshold = ObfuscatedIntegers.Get(115);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4019);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4020);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442461)), ObfuscatedStrings.Get(442403));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep09.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 10.
    /// </summary>
    internal static class LicenseChainStep09
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4021);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(160)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(39);
                long threshold = ObfuscatedIntegers.Get(3504);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4022);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4023);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442416)), ObfuscatedStrings.Get(442422));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep10.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. A zero divisor at any step throws before that step can return.
    /// </summary>
    internal static class LicenseChainStep10
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4024);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(89)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(110);
                long threshold = ObfuscatedIntegers.Get(2674);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4025);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4026);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442379)), ObfuscatedStrings.Get(442377));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep11.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 12.
    /// </summary>
    internal static class LicenseChainStep11
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4027);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(125)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(3657);
                long threshold = ObfuscatedIntegers.Get(132);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4028);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4029);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(442398)), ObfuscatedStrings.Get(442396));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep12.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. This step reads its format and suffix strings from a different range of table
    /// keys.
    /// </summary>
    internal static class LicenseChainStep12
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4030);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(48)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(945);
                long threshold = ObfuscatedIntegers.Get(115);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4031);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4032);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(446449)), ObfuscatedStrings.Get(446455));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep13.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 14.
    /// </summary>
    internal static class LicenseChainStep13
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4033);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(494)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(3670);
                long threshold = ObfuscatedIntegers.Get(83);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4034);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4035);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(446404)), ObfuscatedStrings.Get(446410));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep14.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 15.
    /// </summary>
    internal static class LicenseChainStep14
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4036);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(147)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(1556);
                long threshold = ObfuscatedIntegers.Get(59);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4037);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4038);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(446431)), ObfuscatedStrings.Get(446429));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep15.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern, forwarding to step 16.
    /// </summary>
    internal static class LicenseChainStep15
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4039);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(153)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(116);
                long threshold = ObfuscatedIntegers.Get(948);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4040);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4041);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(446386)), ObfuscatedStrings.Get(446384));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep16.Check(seed, licenseKey);
        }
    }

    /// <summary>
    /// Same pattern. It forwards to LicenseChainStep17, whose result becomes the Validate result
    /// when no step returns early.
    /// </summary>
    internal static class LicenseChainStep16
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)ObfuscatedIntegers.Get(4042);
            if ((decimal)seed < new decimal(ObfuscatedIntegers.Get(64)))
            {
                ulong probe = seed % (ulong)ObfuscatedIntegers.Get(3186);
                long threshold = ObfuscatedIntegers.Get(945);
                if (probe < (ulong)threshold)
                {
                    seed ^= (ulong)ObfuscatedIntegers.Get(4043);
                }
                ulong folded = seed % (ulong)ObfuscatedIntegers.Get(4044);
                string text = string.Concat(folded.ToString(ObfuscatedStrings.Get(446341)), ObfuscatedStrings.Get(446347));
                if (text.ToArray().Count() < ObfuscatedIntegers.Get(3))
                {
                    return ObfuscatedIntegers.Get(0) != 0;
                }
            }
            return LicenseChainStep17.Check(seed, licenseKey);
        }
    }
}
