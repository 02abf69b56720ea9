/*
 * Decides a license result by passing a numeric seed through chains of static Check methods. Each
 * method narrows the seed with a modulo and may XOR it with a mask, then either returns a result
 * of its own or passes the seed to the next link. Validate starts the LicenseDigestStep chain with
 * a fixed seed, and the twelve steps hand off in order until LicenseDigestStep12 calls
 * dqutbs.rrpewk. LicenseScreenOne, Two and Three form a second chain that ends in dqutbc.gfcfhd.
 * Each screen runs two switch-driven loops, first to choose an outcome and then to build a message
 * or digest before forwarding. LicenseSignatureCheck alone keeps state between calls, in its
 * static IsVerified flag.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    using System.Reflection;
    internal static class LicenseScreenOne
    {
        /// <summary>
        /// Reduces the seed, runs an outcome loop and then a probe loop, and ends in one of two
        /// ways: it returns whether dquyjj.rdaihh(0) is nonzero, or it hands the reduced seed and
        /// the unchanged other arguments to LicenseScreenTwo.Check, which then sets message.
        /// </summary>
        internal static bool Check(ulong seed, string key, string product
            , Assembly assembly, out string message)
        {
            // Dispatching keeps the first loop running, and setting any other outcome ends it.
            // Digest has no branch of its own after the loop, so it takes the same path as
            // Scramble without the XOR.
            const int Dispatching = 0, Scramble = 1, Digest = 2, Forward = 3;
            // Given a value here so the compiler accepts the later read, since only one probe case
            // assigns it.
            int hashCode = 0;
            // An out parameter must be assigned before any return. It stays null unless the
            // message case of the probe loop runs or a forwarded call sets it.
            message = null;
            // Narrows the seed before any comparison. A zero divisor would throw
            // DivideByZeroException out of this method.
            seed %= (ulong)dquyjj.rdaihh(4084);
            int state = dquscw.sjacnw(111);
            int step = dquscw.sjacnw(113);
            int outcome = Dispatching;
            // Each pass first decodes step. Only when step lands on the fall-through case does it
            // go on to advance state. A continue inside either switch goes back to the while test
            // rather than just leaving the switch.
            while (outcome == Dispatching)
            {
                // The XOR is applied on every pass, so every value assigned to step below is read
                // in its masked form. The switch sees step + 177, so only a masked step of -176
                // reaches case 1, whose break lets control fall through to the state switch.
                step ^= dquyjj.rdaihh(1234);
                switch (step + 177)
                {
                    // Restores both variables to their starting values, restarting the walk from
                    // the top.
                    case 0:
                        state = dquscw.sjacnw(111);
                        step = dquscw.sjacnw(113);
                        continue;
                    case 1:
                        break;
                    case 2:
                        step = -31;
                        continue;
                    case 3:
                        // Advances state with the same mask used after the state switch, then
                        // reloads step.
                        state ^= dquyjj.rdaihh(1233);
                        step = dquscw.sjacnw(118);
                        continue;
                    default:
                        step = dquscw.sjacnw(118);
                        continue;
                }

                // States -166 and -167 test the seed and may end the loop with Forward or Digest,
                // and -165 ends it with Scramble. State -168 only moves to another state, and any
                // other value sets step to -1 for the next pass.
                switch (state)
                {
                    case -168:
                        state = -23;
                        break;
                    case -167:
                        // Tests the seed's residue against a threshold. At or above it the loop
                        // ends with Digest, and the seed is left unscrambled.
                        if (seed % (ulong)dquyjj.rdaihh(4086) >= (ulong)dquyjj.rdaihh(26))
                        {
                            outcome = Digest;
                            // Continue re-checks the while condition, which now fails, so the XOR
                            // at the bottom of the loop is skipped.
                            continue;
                        }

                        state = -22;
                        break;
                    case -166:
                        // A seed at or above this bound leaves with Forward before the probe loop,
                        // so LicenseScreenTwo sets message instead of this method.
                        if (seed >= (ulong)dquyjj.rdaihh(4085))
                        {
                            outcome = Forward;
                            continue;
                        }

                        state = dquscw.sjacnw(117);
                        break;
                    case -165:
                        outcome = Scramble;
                        continue;
                    default:
                        step = -1;
                        continue;
                }

                // Reached only from states that break without choosing an outcome. The masked
                // state and reloaded step set up the next pass.
                state ^= dquyjj.rdaihh(1233);
                step = dquscw.sjacnw(118);
            }

            // Passes the already-reduced seed on, and LicenseScreenTwo reduces it again with its
            // own divisor.
            if (outcome == Forward)
            {
                return LicenseScreenTwo.Check(seed, key, product
                    , assembly, out message);
            }

            if (outcome == Scramble)
            {
                // Only the Scramble outcome alters the seed before the digest phase.
                seed ^= (ulong)dquyjj.rdaihh(4087);
            }

            ulong remainder = seed % (ulong)dquyjj.rdaihh(1234);
            // The probe loop works the same way: probe is XORed with a mask and then matched. An
            // unmatched value falls to the reset at the loop's end, while a matched case that
            // continues skips it. The cases format the message, hash the remainder, run the length
            // test, reassign probe or return.
            int probe = dqurty.pggskp(61);
            while (true)
            {
                probe ^= dquyjj.rdaihh(1221);
                switch (probe)
                {
                    case -167:
                        // Puts the reduced, possibly scrambled seed into a format string taken
                        // from dquyji.rdaihe.
                        message = string.Format(dquyji.rdaihe(437852), seed);
                        probe = -7;
                        continue;
                    case -166:
                        // Hashes the formatted remainder text. String hash codes are not
                        // guaranteed to match from one process to the next, so the length test
                        // below can vary between runs.
                        hashCode = remainder.ToString(dquyji.rdaihe(437837)).GetHashCode();
                        probe = -1;
                        continue;
                    case -165:
                        // Counts the characters of the hash text plus a suffix. A negative hash
                        // adds a minus sign, so -12345 gives six characters before the suffix.
                        // Below the bound probe is redirected; otherwise the call forwards.
                        if (string.Concat(hashCode.ToString(), dquyji.rdaihe(437827))
                            .ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            probe = -3;
                            continue;
                        }

                        return LicenseScreenTwo.Check(seed, key, product
                            , assembly, out message);
                    case -164:
                        probe = dqurkb.helhsr(81);
                        continue;
                    case -163:
                        // Returns whether dquyjj.rdaihh(0) is nonzero, without consulting key,
                        // product or assembly.
                        return dquyjj.rdaihh(0) != 0;
                }

                // Any probe value not listed restarts from the initial probe.
                probe = dqurty.pggskp(61);
            }
        }
    }

    internal static class LicenseScreenTwo
    {
        /// <summary>
        /// Works like LicenseScreenOne.Check, with its own divisors, masks and case labels, and
        /// forwards to LicenseScreenThree.Check.
        /// </summary>
        internal static bool Check(ulong seed, string key, string product
            , Assembly assembly, out string message)
        {
            const int Dispatching = 0, Scramble = 1, Digest = 2, Forward = 3;
            int hashCode = 0;
            message = null;
            seed %= (ulong)dquyjj.rdaihh(4088);
            int state = dquscw.sjacnw(112);
            // Starts step at the literal 2, so the first pass reads 2 XOR the mask from
            // dquyjj.rdaihh(1234).
            int step = 2;
            int outcome = Dispatching;
            while (outcome == Dispatching)
            {
                step ^= dquyjj.rdaihh(1234);
                // A masked step of exactly 175 is the value that falls through to the state
                // switch. Case 1 loads step from dquyjj.rdaihh(0), and case 2 restarts both
                // variables.
                switch (step - 175)
                {
                    case 0:
                        break;
                    case 1:
                        step = dquyjj.rdaihh(0);
                        continue;
                    case 2:
                        state = dquscw.sjacnw(112);
                        step = 2;
                        continue;
                    case 3:
                        state ^= dquyjj.rdaihh(1229);
                        step = dquyjj.rdaihh(94);
                        continue;
                    default:
                        step = dquyjj.rdaihh(94);
                        continue;
                }

                // The labels are ordered differently from LicenseScreenOne. State -168 tests the
                // seed bound for Forward, -167 tests the residue for Digest, -166 only moves to
                // another state, and -165 picks Scramble.
                switch (state)
                {
                    case -168:
                        if (seed >= (ulong)dquyjj.rdaihh(4089))
                        {
                            outcome = Forward;
                            continue;
                        }

                        state = -21;
                        break;
                    case -167:
                        if (seed % (ulong)dquyjj.rdaihh(124) >= (ulong)dquyjj.rdaihh(26))
                        {
                            outcome = Digest;
                            continue;
                        }

                        state = dquscw.sjacnw(105);
                        break;
                    case -166:
                        state = -24;
                        break;
                    case -165:
                        outcome = Scramble;
                        continue;
                    default:
                        // An unmatched state sets step to 1 for the next pass.
                        step = 1;
                        continue;
                }

                state ^= dquyjj.rdaihh(1229);
                step = dquyjj.rdaihh(94);
            }

            if (outcome == Forward)
            {
                return LicenseScreenThree.Check(seed, key, product, assembly, out message);
            }

            if (outcome == Scramble)
            {
                // As in the first screen, only Scramble changes the seed here, using a different
                // mask.
                seed ^= (ulong)dquyjj.rdaihh(4090);
            }

            ulong remainder = seed % (ulong)dquyjj.rdaihh(4091);
            int probe = dquyjj.rdaihh(84);
            while (true)
            {
                probe ^= dquyjj.rdaihh(1205);
                // The probe labels here are positive, 178 through 182, after the XOR with
                // dquyjj.rdaihh(1205).
                switch (probe)
                {
                    case 178:
                        hashCode = remainder.ToString(dquyji.rdaihe(437883)).GetHashCode();
                        probe = 18;
                        continue;
                    case 179:
                        probe = 20;
                        continue;
                    case 180:
                        message = string.Format(dquyji.rdaihe(437881), seed);
                        probe = dquyjj.rdaihh(81);
                        continue;
                    case 181:
                        // Same length test as in LicenseScreenOne, with its own suffix. If the
                        // length is not below the bound, the seed goes on to LicenseScreenThree.
                        if (string.Concat(hashCode.ToString(), dquyji.rdaihe(437870))
                            .ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            probe = 19;
                            continue;
                        }

                        return LicenseScreenThree.Check(seed, key, product, assembly, out message);
                    case 182:
                        return dquyjj.rdaihh(0) != 0;
                }

                probe = dquyjj.rdaihh(84);
            }
        }
    }

    internal static class LicenseScreenThree
    {
        /// <summary>
        /// Last link of the screen chain. Where the earlier screens forward, this one calls
        /// dqutbc.gfcfhd with the same arguments.
        /// </summary>
        internal static bool Check(ulong seed, string key, string product
            , Assembly assembly, out string message)
        {
            const int Dispatching = 0, Scramble = 1, Digest = 2, Forward = 3;
            int hashCode = 0;
            message = null;
            seed %= (ulong)dquyjj.rdaihh(4092);
            // The initial state comes from dquxed.bvsrcu.njigre, and the case-0 branch restores
            // that same value.
            int state = dquxed.bvsrcu.njigre(54);
            int step = 8;
            int outcome = Dispatching;
            while (outcome == Dispatching)
            {
                step ^= dquyjj.rdaihh(1205);
                // The literals 8 and 10 restart or redirect step. The masked value 174 (case 2) is
                // the one that reaches the state switch.
                switch (step - 172)
                {
                    case 0:
                        state = dquxed.bvsrcu.njigre(54);
                        step = 8;
                        continue;
                    case 1:
                        step = 10;
                        continue;
                    case 2:
                        break;
                    case 3:
                        state ^= dquyjj.rdaihh(1225);
                        step = dquyjj.rdaihh(31);
                        continue;
                    default:
                        step = dquyjj.rdaihh(31);
                        continue;
                }

                switch (state)
                {
                    // States here run from -169 to -166. State -169 bounds the seed for Forward,
                    // -167 tests its residue for Digest, -168 only moves on, and -166 picks
                    // Scramble.
                    case -169:
                        if (seed >= (ulong)dquyjj.rdaihh(4093))
                        {
                            outcome = Forward;
                            continue;
                        }

                        state = -13;
                        break;
                    case -168:
                        state = -14;
                        break;
                    case -167:
                        if (seed % (ulong)dquyjj.rdaihh(4094) >= (ulong)dquyjj.rdaihh(33))
                        {
                            outcome = Digest;
                            continue;
                        }

                        state = dquxed.bvsrcu.njigre(67);
                        break;
                    case -166:
                        outcome = Scramble;
                        continue;
                    default:
                        step = dquyjj.rdaihh(59);
                        continue;
                }

                state ^= dquyjj.rdaihh(1225);
                step = dquyjj.rdaihh(31);
            }

            if (outcome == Forward)
            {
                return dqutbc.gfcfhd(seed, key, product, assembly, out message);
            }

            if (outcome == Scramble)
            {
                seed ^= (ulong)dquyjj.rdaihh(4095);
            }

            ulong remainder = seed % (ulong)dquyjj.rdaihh(4096);
            // The probe loop masks with dquyjj.rdaihh(1225), the same mask used on state above.
            int probe = dquxed.bvsrcu.njigre(85);
            while (true)
            {
                probe ^= dquyjj.rdaihh(1225);
                switch (probe)
                {
                    case -175:
                        probe = -5;
                        continue;
                    case -174:
                        message = string.Format(dquyji.rdaihe(437857), seed);
                        probe = -1;
                        continue;
                    case -173:
                        hashCode = remainder.ToString(dquyji.rdaihe(437910)).GetHashCode();
                        probe = dqurty.pggskp(61);
                        continue;
                    case -172:
                        if (string.Concat(hashCode.ToString(), dquyji.rdaihe(437908))
                            .ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            probe = -8;
                            continue;
                        }

                        return dqutbc.gfcfhd(seed, key, product, assembly, out message);
                    case -171:
                        return dquyjj.rdaihh(0) != 0;
                }

                probe = dquxed.bvsrcu.njigre(85);
            }
        }
    }

    internal static class LicenseSignatureCheck
    {
        /// <summary>
        /// Static, so one flag serves every call in the process. Nothing here sets it back to
        /// false.
        /// </summary>
        internal static bool IsVerified;
        /// <summary>
        /// Adds the current millisecond to the seed, builds a signature string and compares it with
        /// a formatted seed. Once a comparison succeeds, later calls skip straight to the success
        /// message.
        /// </summary>
        internal static bool Check(ulong seed, string key, string product
            , Assembly assembly, out string message)
        {
            // The millisecond is 0 to 999, and the casts keep the bit pattern in an unchecked
            // context. For example, a seed of 1000 read at millisecond 250 becomes 1250.
            long shiftedSeed = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shiftedSeed;
            // Slots are filled by index. Any slot left unset stays null, which string.Concat
            // treats as empty.
            string[] parts = new string[dquyjj.rdaihh(26)];
            parts[dquyjj.rdaihh(0)] = seed.ToString();
            parts[dquyjj.rdaihh(1)] = dquyji.rdaihe(437970);
            parts[dquyjj.rdaihh(2)] = key;
            parts[dquyjj.rdaihh(3)] = product;
            parts[dquyjj.rdaihh(13)] = dquyji.rdaihe(437968);
            string signature = string.Concat(parts);

            if (!IsVerified)
            {
                // Evaluated only while the flag is false, so a later mismatch never overwrites a
                // true flag.
                IsVerified = signature == seed.ToString(dquyji.rdaihe(437961));
            }

            if (!IsVerified)
            {
                // Without a match, the result comes from dqutcf.yheczc, which receives key,
                // product and assembly but not the seed.
                return dqutcf.yheczc(key, product, assembly, out message);
            }

            // On success, message is the product text followed by a fixed suffix.
            message = string.Concat(product, dquyji.rdaihe(437967));
            return dquyjj.rdaihh(1) != 0;
        }
    }

    internal static class LicenseValidationEntry
    {
        /// <summary>
        /// Starts the digest chain with a seed from dquyjj.rdaihh(4107) and the key, and returns
        /// whatever that chain returns.
        /// </summary>
        public static bool Validate(string key, string product, Assembly assembly)
        {
            try
            {
                return LicenseDigestStep01.Check((ulong)dquyjj.rdaihh(4107), key);
            }
            catch (Exception ex)
            {
                // Any exception from the chain becomes a licensing exception carrying its trimmed
                // message. A null message is first replaced with an empty one so Trim cannot
                // throw.
                string reason = ex.Message;
                if (reason == null)
                {
                    reason = "";
                }

                IronSoftware.Licenses.Exceptions.LicensingException.Throw(reason.Trim());
                // Runs only if LicensingException.Throw returns without throwing. It also lets the
                // compiler see that the catch block cannot fall off its end.
                throw new System.Exception(dquyji.rdaihe(437959));
            }
        }
    }

    internal static class LicenseDigestStep01
    {
        /// <summary>
        /// Reduces the seed and, only if the result is below a threshold, may scramble it and run a
        /// length test. That test returns whether dquyjj.rdaihh(0) is nonzero; every other path
        /// passes the seed, scrambled or not, to LicenseDigestStep02.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4108);
            // A decimal holds every ulong exactly, so the comparison with the int threshold works
            // across the full unsigned range.
            if ((decimal)seed < new decimal(dquyjj.rdaihh(123)))
            {
                // The XOR applies only when the residue is under its bound. The scrambled seed is
                // then what both the length test and the next step receive.
                if (seed % (ulong)dquyjj.rdaihh(173) < (ulong)dquyjj.rdaihh(128))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4109);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4110);
                // Counts the characters of the formatted remainder plus a suffix. Fewer than
                // dquyjj.rdaihh(3) ends the chain here.
                if (string.Concat(remainder.ToString(dquyji.rdaihe(437996)), dquyji.rdaihe(437986))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            // Also reached when the seed is at or above the threshold. In that case it passes on
            // reduced but not scrambled.
            return LicenseDigestStep02.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep02
    {
        /// <summary>
        /// Same shape as LicenseDigestStep01, with its own divisor, threshold and mask, and hands
        /// on to LicenseDigestStep03.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            // Unless the previous step scrambled it, the incoming seed is already below that
            // step's divisor. A larger divisor here then leaves it unchanged, as 47 % 100 is still
            // 47.
            seed %= (ulong)dquyjj.rdaihh(4111);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(54)))
            {
                if (seed % (ulong)dquyjj.rdaihh(3445) < (ulong)dquyjj.rdaihh(160))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4112);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4113);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438033)), dquyji.rdaihe(438039))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep03.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep03
    {
        /// <summary>
        /// Third link, with the same threshold, scramble and length test pattern, handing on to
        /// LicenseDigestStep04.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4114);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(157)))
            {
                if (seed % (ulong)dquyjj.rdaihh(3045) < (ulong)dquyjj.rdaihh(47))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4115);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(1167);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438074)), dquyji.rdaihe(438072))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep04.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep04
    {
        /// <summary>
        /// Fourth link; a seed that fails its threshold or passes its length test goes on to
        /// LicenseDigestStep05.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4116);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(35)))
            {
                if (seed % (ulong)dquyjj.rdaihh(3053) < (ulong)dquyjj.rdaihh(155))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4117);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4118);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438063)), dquyji.rdaihe(438061))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep05.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep05
    {
        /// <summary>
        /// Fifth link; its residue test uses divisor dquyjj.rdaihh(733) before the optional XOR.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4119);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(158)))
            {
                if (seed % (ulong)dquyjj.rdaihh(733) < (ulong)dquyjj.rdaihh(2944))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4120);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4121);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438096)), dquyji.rdaihe(438102))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep06.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep06
    {
        /// <summary>
        /// Sixth link, passing the seed to LicenseDigestStep07 unless its length test ends the
        /// chain.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4122);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(83)))
            {
                if (seed % (ulong)dquyjj.rdaihh(2950) < (ulong)dquyjj.rdaihh(1224))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4123);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4124);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438085)), dquyji.rdaihe(438139))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep07.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep07
    {
        /// <summary>
        /// Seventh link, reducing by dquyjj.rdaihh(4125) before its threshold test.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4125);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(124)))
            {
                if (seed % (ulong)dquyjj.rdaihh(128) < (ulong)dquyjj.rdaihh(31))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4126);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4127);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438126)), dquyji.rdaihe(438124))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep08.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep08
    {
        /// <summary>
        /// Eighth link, with its own mask dquyjj.rdaihh(4129) for the scramble.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4128);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(543)))
            {
                if (seed % (ulong)dquyjj.rdaihh(675) < (ulong)dquyjj.rdaihh(39))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4129);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4130);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438163)), dquyji.rdaihe(438161))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep09.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep09
    {
        /// <summary>
        /// Ninth link, handing on to LicenseDigestStep10.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4131);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(113)))
            {
                if (seed % (ulong)dquyjj.rdaihh(121) < (ulong)dquyjj.rdaihh(3515))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4132);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4133);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438148)), dquyji.rdaihe(438202))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep10.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep10
    {
        /// <summary>
        /// Tenth link; its residue divisor comes from dquyjj.rdaihh(4135).
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4134);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(139)))
            {
                if (seed % (ulong)dquyjj.rdaihh(4135) < (ulong)dquyjj.rdaihh(2960))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4136);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4137);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438185)), dquyji.rdaihe(438191))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep11.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep11
    {
        /// <summary>
        /// Eleventh link, handing on to LicenseDigestStep12.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4138);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(115)))
            {
                if (seed % (ulong)dquyjj.rdaihh(3100) < (ulong)dquyjj.rdaihh(50))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4139);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4140);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438226)), dquyji.rdaihe(438224))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseDigestStep12.Check(seed, key);
        }
    }

    internal static class LicenseDigestStep12
    {
        /// <summary>
        /// Twelfth and last link of the digest chain.
        /// </summary>
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)dquyjj.rdaihh(4141);
            if ((decimal)seed < new decimal(dquyjj.rdaihh(130)))
            {
                if (seed % (ulong)dquyjj.rdaihh(2955) < (ulong)dquyjj.rdaihh(2992))
                {
                    seed ^= (ulong)dquyjj.rdaihh(4142);
                }

                ulong remainder = seed % (ulong)dquyjj.rdaihh(4143);
                if (string.Concat(remainder.ToString(dquyji.rdaihe(438214)), dquyji.rdaihe(438212))
                    .ToArray().Count() < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            // When no step's length test has ended the chain, the result comes from dqutbs.rrpewk
            // with the last reduced seed and the key.
            return dqutbs.rrpewk(seed, key);
        }
    }
}
