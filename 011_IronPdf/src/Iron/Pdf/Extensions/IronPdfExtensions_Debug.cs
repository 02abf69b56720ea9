/*
 * Two chains of static steps pass a ulong seed, a license key string and a product value forward.
 * Each step reduces the seed and sometimes XOR-mixes it before handing it on. The Invoke chain
 * runs seven steps and, unless a step returns early or a process-wide flag is set, ends by handing
 * the key and product to fsoxig.kvlwsz. The Check chain starts in LicenseKeyValidator.Validate
 * from a looked-up seed, runs twenty-one steps, and returns either an early boolean from a step or
 * the result of fsoxds.tbahmq. Every number and string comes from fsoxnm.jgnkqr and fsoxnl.jgnkqo
 * lookups, so the branch taken at each step depends on those lookups as well as on the seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCallStep1
    {
        /// <summary>
        /// First of seven Invoke steps; an early return anywhere in the chain means fsoxig.kvlwsz
        /// is not called for this key.
        /// </summary>
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Reduces the seed modulo a looked-up value. A zero modulus throws
            // DivideByZeroException, and nothing in the Invoke chain catches it, so it reaches the
            // caller.
            seed %= (ulong)fsoxnm.jgnkqr(854);
            // Only seeds below a second looked-up bound reach the test below; larger ones go
            // straight to the next step unchanged after the modulo.
            if (seed < (ulong)fsoxnm.jgnkqr(855))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(856) < (ulong)fsoxnm.jgnkqr(51))
                {
                    // XOR can lift the seed back above the modulus just applied; the next step's
                    // own modulo reduces it again before any comparison.
                    seed ^= (ulong)fsoxnm.jgnkqr(857);
                }
                // The reduced seed is formatted with a looked-up format string and then hashed.
                // String hash codes are randomized per process on .NET Core and later, so the
                // branch below can differ between runs for the same seed.
                int hash = (seed % (ulong)fsoxnm.jgnkqr(186)).ToString(fsoxnl.jgnkqo(155222)).GetHashCode();
                // Adding an int to a string concatenates, so ToArray().Count() counts characters:
                // a hash of -42 joined to a two-character string gives five. A count below the
                // looked-up bound ends the whole chain here.
                if ((hash + fsoxnl.jgnkqo(155171)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            // Hands on the seed as this step left it, so each step works on the previous step's
            // reduced and possibly XORed value.
            LicenseCallStep2.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep2
    {
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Same shape as the first step with its own lookup indices; returning here also skips
            // steps three to seven and the final call.
            seed %= (ulong)fsoxnm.jgnkqr(858);
            if (seed < (ulong)fsoxnm.jgnkqr(859))
            {
                // The inner test looks at the seed's remainder, not the seed itself, so only some
                // residues take the XOR below.
                if (seed % (ulong)fsoxnm.jgnkqr(860) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(861);
                }
                int hash = (seed % (ulong)fsoxnm.jgnkqr(493)).ToString(fsoxnl.jgnkqo(155194)).GetHashCode();
                if ((hash + fsoxnl.jgnkqo(155185)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            // The key and product pass through untouched; only the seed changes between steps.
            LicenseCallStep3.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep3
    {
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // By now the seed has been reduced by two earlier moduli, then reduced again here.
            seed %= (ulong)fsoxnm.jgnkqr(862);
            if (seed < (ulong)fsoxnm.jgnkqr(863))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(481) < (ulong)fsoxnm.jgnkqr(50))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(864);
                }
                int hash = (seed % (ulong)fsoxnm.jgnkqr(865)).ToString(fsoxnl.jgnkqo(155161)).GetHashCode();
                // A failing length test here stops before steps four to seven.
                if ((hash + fsoxnl.jgnkqo(155157)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            LicenseCallStep4.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep4
    {
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Fourth reduction; a zero modulus here throws before anything below runs.
            seed %= (ulong)fsoxnm.jgnkqr(866);
            if (seed < (ulong)fsoxnm.jgnkqr(867))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(868) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(869);
                }
                int hash = (seed % (ulong)fsoxnm.jgnkqr(346)).ToString(fsoxnl.jgnkqo(155367)).GetHashCode();
                // The hash comes from a fresh format of the reduced seed, so it does not carry
                // over between steps.
                if ((hash + fsoxnl.jgnkqo(155380)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            LicenseCallStep5.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep5
    {
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Fifth reduction of the Invoke chain.
            seed %= (ulong)fsoxnm.jgnkqr(870);
            if (seed < (ulong)fsoxnm.jgnkqr(871))
            {
                // The remainder bound here comes from a different lookup index than in the earlier
                // steps, so the share of residues that get XORed differs per step.
                if (seed % (ulong)fsoxnm.jgnkqr(872) < (ulong)fsoxnm.jgnkqr(4))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(873);
                }
                int hash = (seed % (ulong)fsoxnm.jgnkqr(804)).ToString(fsoxnl.jgnkqo(155339)).GetHashCode();
                if ((hash + fsoxnl.jgnkqo(155330)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            // Returning early at this step skips the last two steps.
            LicenseCallStep6.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep6
    {
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Last reduction before the flag step; the seed passed on has been through six moduli.
            seed %= (ulong)fsoxnm.jgnkqr(874);
            if (seed < (ulong)fsoxnm.jgnkqr(875))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(876) < (ulong)fsoxnm.jgnkqr(51))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(877);
                }
                int hash = (seed % (ulong)fsoxnm.jgnkqr(291)).ToString(fsoxnl.jgnkqo(155306)).GetHashCode();
                if ((hash + fsoxnl.jgnkqo(155302)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            // The seed handed to the flag step is what remains after all six reductions and any
            // XORs.
            LicenseCallStep7.Invoke(seed, licenseKey, product);
        }
    }
    internal static class LicenseCallStep7
    {
        /// <summary>
        /// Static, so once set it stays set for every later Invoke call in the process; nothing
        /// shown resets it, and it starts false.
        /// </summary>
        internal static bool suppressed;
        internal static void Invoke(ulong seed, string licenseKey, fsowzc product)
        {
            // Adds the current wall-clock millisecond, 0 to 999, so the same incoming seed can
            // give different text on each call. The ulong addition wraps silently in the default
            // unchecked context.
            seed += (ulong)DateTime.Now.Millisecond;
            // A null license key concatenates as an empty string, so the text still forms without
            // throwing.
            string text = seed + fsoxnl.jgnkqo(155321) + licenseKey + fsoxnl.jgnkqo(155270);
            // The comparison runs only while the flag is clear. A match sets it and a mismatch
            // leaves it false, so the flag can go from false to true but never back.
            if (!suppressed)
            {
                // The text holds the seed's digits plus both looked-up strings and the key, and is
                // compared with the seed formatted by a third looked-up string.
                suppressed = text == seed.ToString(fsoxnl.jgnkqo(155293));
            }
            // Once the flag is set, this call and every later one return here without reaching the
            // call below.
            if (suppressed)
            {
                return;
            }
            // Reached only when no step returned early and the flag is clear. The key and product
            // go on as received; the seed is not passed.
            fsoxig.kvlwsz(licenseKey, product);
        }
    }
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Starts the check chain and returns whatever boolean the chain produces. An early exit
        /// from any step and fsoxds.tbahmq at the end are the only two sources.
        /// </summary>
        public static bool Validate(string licenseKey, fsowzc product)
        {
            try
            {
                // The start seed is a lookup, not a caller value, so the chain's branching depends
                // only on the lookups, apart from what the steps pass on to tbahmq.
                ulong seed = (ulong)fsoxnm.jgnkqr(878);
                return LicenseCheckStep1.Check(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Any exception in the chain is rethrown as a LicensingException for this product.
                // A zero modulus in any step is one example. A null message becomes empty, outer
                // whitespace is trimmed, and the caught exception itself is not passed to the
                // constructor.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class LicenseCheckStep1
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // The Check steps compare the seed after casting it to decimal, which is exact for
            // every ulong value, so no precision is lost against the looked-up bound.
            seed %= (ulong)fsoxnm.jgnkqr(879);
            if ((decimal)seed < fsoxnm.jgnkqr(60))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(393) < (ulong)fsoxnm.jgnkqr(123))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(880);
                }
                // Unlike the Invoke steps, the formatted digits are used directly, not hashed. If
                // the format yields 305, the string is three characters before the second lookup
                // is appended.
                string digits = (seed % (ulong)fsoxnm.jgnkqr(881)).ToString(fsoxnl.jgnkqo(155289));
                if ((digits + fsoxnl.jgnkqo(155280)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    // Early exit: the result is whether the value at lookup index 0 is non-zero.
                    // It returns straight up the chain as Validate's result, and no later step or
                    // tbahmq runs.
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Passes the reduced, possibly XORed seed on; the key and product are untouched
            // throughout the Check chain.
            return LicenseCheckStep2.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep2
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Second of twenty-one Check steps; same shape with its own lookup indices.
            seed %= (ulong)fsoxnm.jgnkqr(882);
            if ((decimal)seed < fsoxnm.jgnkqr(41))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(65) < (ulong)fsoxnm.jgnkqr(193))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(883);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(884)).ToString(fsoxnl.jgnkqo(155468));
                // Because no hash is involved, this length test gives the same answer for the same
                // seed in every run.
                if ((digits + fsoxnl.jgnkqo(155464)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            return LicenseCheckStep3.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep3
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // The bound in this step and in the seventh step come from the same lookup index, but
            // each applies to a seed reduced by different moduli.
            seed %= (ulong)fsoxnm.jgnkqr(885);
            if ((decimal)seed < fsoxnm.jgnkqr(159))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(59) < (ulong)fsoxnm.jgnkqr(61))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(886);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(887)).ToString(fsoxnl.jgnkqo(155437));
                if ((digits + fsoxnl.jgnkqo(155449)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // An early exit in any step after this one still produces the same index-0 boolean as
            // every other step.
            return LicenseCheckStep4.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep4
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Fourth reduction; since every step divides, a zero modulus at any index ends the
            // chain in the catch in Validate.
            seed %= (ulong)fsoxnm.jgnkqr(888);
            if ((decimal)seed < fsoxnm.jgnkqr(163))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(262) < (ulong)fsoxnm.jgnkqr(233))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(889);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(890)).ToString(fsoxnl.jgnkqo(155630));
                if ((digits + fsoxnl.jgnkqo(155626)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Steps five to twenty-one and tbahmq run only if this step did not return.
            return LicenseCheckStep5.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep5
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            seed %= (ulong)fsoxnm.jgnkqr(891);
            // Fifth step; the bound index here is also used as the remainder modulus in step
            // twelve, where it plays a different role.
            if ((decimal)seed < fsoxnm.jgnkqr(58))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(154) < (ulong)fsoxnm.jgnkqr(289))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(892);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(893)).ToString(fsoxnl.jgnkqo(155615));
                if ((digits + fsoxnl.jgnkqo(155611)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Carries on the seed after five reductions.
            return LicenseCheckStep6.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep6
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            seed %= (ulong)fsoxnm.jgnkqr(894);
            // Step six shares its bound index with step ten.
            if ((decimal)seed < fsoxnm.jgnkqr(63))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(83) < (ulong)fsoxnm.jgnkqr(100))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(895);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(896)).ToString(fsoxnl.jgnkqo(155553));
                if ((digits + fsoxnl.jgnkqo(155534)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Returning early here skips fifteen steps and the final call.
            return LicenseCheckStep7.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep7
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            seed %= (ulong)fsoxnm.jgnkqr(897);
            // Seventh step, reusing the bound index from step three.
            if ((decimal)seed < fsoxnm.jgnkqr(159))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(222) < (ulong)fsoxnm.jgnkqr(149))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(898);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(899)).ToString(fsoxnl.jgnkqo(155545));
                if ((digits + fsoxnl.jgnkqo(151663)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed leaving here has been through seven moduli.
            return LicenseCheckStep8.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep8
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            seed %= (ulong)fsoxnm.jgnkqr(900);
            // Eighth step; same decimal comparison and early-exit rule.
            if ((decimal)seed < fsoxnm.jgnkqr(158))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(213) < (ulong)fsoxnm.jgnkqr(234))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(901);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(902)).ToString(fsoxnl.jgnkqo(151627));
                if ((digits + fsoxnl.jgnkqo(151623)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Control reaches step nine only when step eight found a long enough string or skipped
            // the test.
            return LicenseCheckStep9.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep9
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Ninth reduction of the Check chain.
            seed %= (ulong)fsoxnm.jgnkqr(903);
            if ((decimal)seed < fsoxnm.jgnkqr(153))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(175) < (ulong)fsoxnm.jgnkqr(112))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(904);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(905)).ToString(fsoxnl.jgnkqo(151597));
                if ((digits + fsoxnl.jgnkqo(151608)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Twelve steps remain after this one.
            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Tenth step, sharing its bound index with step six.
            seed %= (ulong)fsoxnm.jgnkqr(906);
            if ((decimal)seed < fsoxnm.jgnkqr(63))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(226) < (ulong)fsoxnm.jgnkqr(34))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(907);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(908)).ToString(fsoxnl.jgnkqo(151583));
                if ((digits + fsoxnl.jgnkqo(151788)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed, key and product go on to step eleven.
            return LicenseCheckStep11.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Eleventh reduction; the comparison bound has its own index.
            seed %= (ulong)fsoxnm.jgnkqr(909);
            if ((decimal)seed < fsoxnm.jgnkqr(52))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(335) < (ulong)fsoxnm.jgnkqr(138))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(910);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(911)).ToString(fsoxnl.jgnkqo(151799));
                if ((digits + fsoxnl.jgnkqo(151757)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Ten steps remain.
            return LicenseCheckStep12.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Twelfth step.
            seed %= (ulong)fsoxnm.jgnkqr(912);
            if ((decimal)seed < fsoxnm.jgnkqr(91))
            {
                // The remainder here uses the lookup that served as the comparison bound in step
                // five.
                if (seed % (ulong)fsoxnm.jgnkqr(378) < (ulong)fsoxnm.jgnkqr(58))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(913);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(914)).ToString(fsoxnl.jgnkqo(151721));
                if ((digits + fsoxnl.jgnkqo(151717)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed goes on to step thirteen.
            return LicenseCheckStep13.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Thirteenth reduction.
            seed %= (ulong)fsoxnm.jgnkqr(915);
            if ((decimal)seed < fsoxnm.jgnkqr(131))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(258) < (ulong)fsoxnm.jgnkqr(56))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(916);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(917)).ToString(fsoxnl.jgnkqo(151692));
                if ((digits + fsoxnl.jgnkqo(151705)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Eight steps remain.
            return LicenseCheckStep14.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Fourteenth step.
            seed %= (ulong)fsoxnm.jgnkqr(918);
            if ((decimal)seed < fsoxnm.jgnkqr(120))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(207) < (ulong)fsoxnm.jgnkqr(228))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(919);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(920)).ToString(fsoxnl.jgnkqo(151908));
                if ((digits + fsoxnl.jgnkqo(151931)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed goes on to step fifteen.
            return LicenseCheckStep15.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Fifteenth reduction.
            seed %= (ulong)fsoxnm.jgnkqr(921);
            if ((decimal)seed < fsoxnm.jgnkqr(126))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(148) < (ulong)fsoxnm.jgnkqr(312))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(922);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(923)).ToString(fsoxnl.jgnkqo(151895));
                if ((digits + fsoxnl.jgnkqo(151893)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Six steps remain.
            return LicenseCheckStep16.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep16
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Sixteenth step.
            seed %= (ulong)fsoxnm.jgnkqr(924);
            if ((decimal)seed < fsoxnm.jgnkqr(96))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(204) < (ulong)fsoxnm.jgnkqr(68))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(925);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(926)).ToString(fsoxnl.jgnkqo(151840));
                if ((digits + fsoxnl.jgnkqo(151863)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed goes on to step seventeen.
            return LicenseCheckStep17.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep17
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Seventeenth reduction.
            seed %= (ulong)fsoxnm.jgnkqr(927);
            if ((decimal)seed < fsoxnm.jgnkqr(31))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(89) < (ulong)fsoxnm.jgnkqr(167))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(928);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(929)).ToString(fsoxnl.jgnkqo(151825));
                if ((digits + fsoxnl.jgnkqo(152040)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Four steps remain.
            return LicenseCheckStep18.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep18
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            seed %= (ulong)fsoxnm.jgnkqr(930);
            // Steps eighteen and nineteen read their bound from the same index; step nineteen
            // compares a seed already reduced by step eighteen's modulus.
            if ((decimal)seed < fsoxnm.jgnkqr(88))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(38) < (ulong)fsoxnm.jgnkqr(193))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(931);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(932)).ToString(fsoxnl.jgnkqo(152005));
                if ((digits + fsoxnl.jgnkqo(152001)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // The seed goes on to step nineteen.
            return LicenseCheckStep19.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep19
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Nineteenth reduction.
            seed %= (ulong)fsoxnm.jgnkqr(933);
            if ((decimal)seed < fsoxnm.jgnkqr(88))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(274) < (ulong)fsoxnm.jgnkqr(186))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(934);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(935)).ToString(fsoxnl.jgnkqo(151975));
                if ((digits + fsoxnl.jgnkqo(151988)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Two steps remain before tbahmq.
            return LicenseCheckStep20.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep20
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Twentieth step.
            seed %= (ulong)fsoxnm.jgnkqr(936);
            if ((decimal)seed < fsoxnm.jgnkqr(37))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(183) < (ulong)fsoxnm.jgnkqr(43))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(937);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(938)).ToString(fsoxnl.jgnkqo(151967));
                if ((digits + fsoxnl.jgnkqo(151958)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Hands on to the last step.
            return LicenseCheckStep21.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep21
    {
        internal static bool Check(ulong seed, string licenseKey, fsowzc product)
        {
            // Final reduction before handing off.
            seed %= (ulong)fsoxnm.jgnkqr(939);
            if ((decimal)seed < fsoxnm.jgnkqr(148))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(376) < (ulong)fsoxnm.jgnkqr(162))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(940);
                }
                string digits = (seed % (ulong)fsoxnm.jgnkqr(941)).ToString(fsoxnl.jgnkqo(152180));
                if ((digits + fsoxnl.jgnkqo(152176)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            // Only reached when no step exited early. The seed left after twenty-one reductions
            // goes with the unchanged key and product to fsoxds.tbahmq, and its result becomes
            // Validate's return value.
            return fsoxds.tbahmq(seed, licenseKey, product);
        }
    }
}
