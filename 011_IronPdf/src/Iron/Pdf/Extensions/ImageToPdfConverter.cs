/*
 * Two chains of static steps pass a ulong seed, a key string and a qisqvf context from class to
 * class. LicenseValidator.Validate starts the bool chain at LicenseValidationStep01 with a seed
 * taken from qisriw.iarhyb, and wraps any exception from it in a LicensingException. Steps 01 to
 * 23 each either return early or pass the reduced seed on, and Step23 ends at qisqzx.uyhkpq.
 * LicenseNotifyStep1 to Step7 form a void chain of the same shape that ends in LicenseNotifyFinal,
 * which calls qisrej.smfsmg unless its static suppressed flag is set. The numbered steps take
 * their moduli, bounds and format strings from qisriw.iarhyb and qisriv.iarhxy, so the path taken
 * rests on those table values, and every step hands key and context on unchanged.
 */
namespace Iron.Pdf.Extensions {
    /// <summary>
    /// First step of the notify chain. It either stops quietly or forwards to LicenseNotifyStep2,
    /// and no value reaches its caller either way.
    /// </summary>
    internal static class LicenseNotifyStep1 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            // Reduces seed modulo a table value, so it ends up between zero and that value minus
            // one; with a modulus of 10, for example, a seed of 37 becomes 7. A zero modulus
            // throws DivideByZeroException, and nothing in the notify chain catches it.
            seed %= (ulong)(long)qisriw.iarhyb(814);
            // Only a seed under this bound enters the probe block; any other seed goes on to the
            // next step just as the modulo left it.
            if (seed < (ulong)(long)qisriw.iarhyb(815)) {
                // Flips bits of seed when its remainder is under a second table value. The XOR can
                // lift seed above the bound again, which is why every later step starts with its
                // own modulo.
                if (seed % (ulong)(long)qisriw.iarhyb(816) < (ulong)(long)qisriw.iarhyb(26)) seed ^= (ulong)qisriw.iarhyb(817);
                // Formats the remainder with a table format string and keeps only that string's
                // hash code. On .NET Core and later, string hash codes differ between processes,
                // so probe and its digit count can change from run to run.
                int probe = (seed % (ulong)(long)qisriw.iarhyb(582)).ToString(qisriv.iarhxy(145027)).GetHashCode();
                // ToArray copies the characters and Count returns how many there are, so the test
                // is on the length of probe's digits (plus a minus sign when it is negative)
                // joined to a table string. If that length is below iarhyb(4), the chain ends here
                // and LicenseNotifyFinal is never reached.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145145)))) < qisriw.iarhyb(4)) return;
            }
            // Forwards the reduced and possibly XORed seed; the next step applies its own modulus
            // and does not rely on this step's bound.
            LicenseNotifyStep2.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Second notify step, fed by LicenseNotifyStep1. It has the same shape, with its own modulus,
    /// bound, XOR mask and strings.
    /// </summary>
    internal static class LicenseNotifyStep2 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(818);
            if (seed < (ulong)(long)qisriw.iarhyb(819)) {
                if (seed % (ulong)(long)qisriw.iarhyb(820) < (ulong)(long)qisriw.iarhyb(30)) seed ^= (ulong)qisriw.iarhyb(821);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(190)).ToString(qisriv.iarhxy(145121)).GetHashCode();
                // Returning early here gives no signal to the caller, so code above the chain
                // cannot tell whether a step stopped it or LicenseNotifyFinal ran.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145115)))) < qisriw.iarhyb(4)) return;
            }
            // Hands off to LicenseNotifyStep3 with the seed as this step left it.
            LicenseNotifyStep3.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Third notify step; its XOR threshold is iarhyb(25), the same index LicenseNotifyStep5 uses.
    /// </summary>
    internal static class LicenseNotifyStep3 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(822);
            if (seed < (ulong)(long)qisriw.iarhyb(823)) {
                if (seed % (ulong)(long)qisriw.iarhyb(824) < (ulong)(long)qisriw.iarhyb(25)) seed ^= (ulong)qisriw.iarhyb(825);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(826)).ToString(qisriv.iarhxy(145092)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145210)))) < qisriw.iarhyb(4)) return;
            }
            // Continues to LicenseNotifyStep4.
            LicenseNotifyStep4.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Fourth notify step, reached only if none of the first three returned early.
    /// </summary>
    internal static class LicenseNotifyStep4 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(827);
            if (seed < (ulong)(long)qisriw.iarhyb(828)) {
                if (seed % (ulong)(long)qisriw.iarhyb(485) < (ulong)(long)qisriw.iarhyb(28)) seed ^= (ulong)qisriw.iarhyb(829);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(830)).ToString(qisriv.iarhxy(145183)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145268)))) < qisriw.iarhyb(4)) return;
            }
            // Continues to LicenseNotifyStep5.
            LicenseNotifyStep5.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Fifth notify step, with its own modulus and bound.
    /// </summary>
    internal static class LicenseNotifyStep5 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(831);
            if (seed < (ulong)(long)qisriw.iarhyb(832)) {
                if (seed % (ulong)(long)qisriw.iarhyb(833) < (ulong)(long)qisriw.iarhyb(25)) seed ^= (ulong)qisriw.iarhyb(834);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(344)).ToString(qisriv.iarhxy(145274)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145258)))) < qisriw.iarhyb(4)) return;
            }
            // Continues to LicenseNotifyStep6.
            LicenseNotifyStep6.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Sixth notify step.
    /// </summary>
    internal static class LicenseNotifyStep6 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(835);
            if (seed < (ulong)(long)qisriw.iarhyb(836)) {
                // Here the XOR threshold is iarhyb(4), the same value that sets the length limit
                // two lines below.
                if (seed % (ulong)(long)qisriw.iarhyb(837) < (ulong)(long)qisriw.iarhyb(4)) seed ^= (ulong)qisriw.iarhyb(838);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(768)).ToString(qisriv.iarhxy(145225)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145331)))) < qisriw.iarhyb(4)) return;
            }
            // Continues to LicenseNotifyStep7.
            LicenseNotifyStep7.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Seventh and last numbered notify step.
    /// </summary>
    internal static class LicenseNotifyStep7 {
        internal static void Continue(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(839);
            if (seed < (ulong)(long)qisriw.iarhyb(840)) {
                if (seed % (ulong)(long)qisriw.iarhyb(841) < (ulong)(long)qisriw.iarhyb(30)) seed ^= (ulong)qisriw.iarhyb(842);
                int probe = (seed % (ulong)(long)qisriw.iarhyb(285)).ToString(qisriv.iarhxy(145336)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(probe.ToString() + qisriv.iarhxy(145314)))) < qisriw.iarhyb(4)) return;
            }
            // Passes control to LicenseNotifyFinal, the only notify step that reads key.
            LicenseNotifyFinal.Continue(seed, key, context);
        }
    }
    /// <summary>
    /// Last step of the notify chain. It uses the clock and the key to decide whether to call
    /// qisrej.smfsmg, and it remembers one outcome in a static flag.
    /// </summary>
    internal static class LicenseNotifyFinal {
        /// <summary>
        /// Starts false as a static default and is set only on the line that tests probe; nothing
        /// shown clears it. Once it is true, every later call returns before qisrej.smfsmg for as
        /// long as the static lives.
        /// </summary>
        internal static bool suppressed;
        internal static void Continue(ulong seed, string key, qisqvf context) {
            // Adds the current millisecond, 0 to 999, so the same incoming seed gives different
            // values depending on when the call happens; in the default unchecked context an
            // overflow wraps around.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Joins seed's digits, a table string, the key and another table string. A null key
            // adds nothing, because C# string concatenation treats null as empty.
            string probe = seed.ToString() + qisriv.iarhxy(145302) + key + qisriv.iarhxy(145286);
            // The test runs only while the flag is false. It sets the flag when probe equals seed
            // formatted with a table format string, and a true result is never tested again.
            if (!suppressed) suppressed = probe == seed.ToString(qisriv.iarhxy(145380));
            if (suppressed) return;
            // Reached only when the flag is still false; it receives the original key and context
            // but not the seed.
            qisrej.smfsmg(key, context);
        }
    }
    /// <summary>
    /// Public entry of the validation chain, returning the bool decided by the steps below.
    /// </summary>
    internal static class LicenseValidator {
        /// <summary>
        /// The result is either the early-return value of the first step that stops, or the result
        /// of qisqzx.uyhkpq after Step23.
        /// </summary>
        public static bool Validate(string key, qisqvf context) {
            try {
                // The starting seed comes from a table value and not from key or time. Nothing in
                // Steps 01 to 23 reads the clock or a hash code, so the same table values and
                // culture lead to the same path.
                ulong seed = (ulong)qisriw.iarhyb(843);
                return LicenseValidationStep01.Check(seed, key, context);
            } catch (System.Exception ex) {
                // The ?? "" makes Trim work on a string even if Message is null; the caught
                // exception is not attached as an inner exception.
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// First validation step, called only from LicenseValidator.Validate. It returns either a
    /// table-fixed bool or Step02's result.
    /// </summary>
    internal static class LicenseValidationStep01 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            // Same reduction as in the notify chain: seed is brought below a table modulus before
            // any test.
            seed %= (ulong)(long)qisriw.iarhyb(844);
            // Both sides are compared as decimal, so the signed int from the table and the
            // unsigned seed are never mixed. new decimal(int) holds the int exactly, and a
            // negative bound would leave this block unreachable, since seed is never below zero.
            if ((decimal)seed < new decimal(qisriw.iarhyb(41))) {
                // The XOR mask is cast straight to ulong, and its result is not reduced again
                // until Step02's modulo.
                if (seed % (ulong)(long)qisriw.iarhyb(394) < (ulong)(long)qisriw.iarhyb(102)) seed ^= (ulong)qisriw.iarhyb(845);
                // Unlike the notify chain, probe is the formatted remainder itself, with no hash,
                // so its length comes from the remainder's digits and the format string.
                string probe = (seed % (ulong)(long)qisriw.iarhyb(846)).ToString(qisriv.iarhxy(145390));
                // An early return gives iarhyb(1) != 0, a value fixed by the table and not by key,
                // so every call that stops at this step gets the same answer.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(145371)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            // Forwards seed, key and context; Step02's result becomes this step's result
            // unchanged.
            return LicenseValidationStep02.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Second validation step, reached from Step01 and leading to Step03.
    /// </summary>
    internal static class LicenseValidationStep02 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(847);
            if ((decimal)seed < new decimal(qisriw.iarhyb(145))) {
                if (seed % (ulong)(long)qisriw.iarhyb(46) < (ulong)(long)qisriw.iarhyb(197)) seed ^= (ulong)qisriw.iarhyb(848);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(849)).ToString(qisriv.iarhxy(143403));
                // Every validation step compares against the same length limit iarhyb(4) and
                // returns the same iarhyb(1) != 0 value when it stops.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143373)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep03.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Third validation step; its bound uses iarhyb(155), as Step07's does.
    /// </summary>
    internal static class LicenseValidationStep03 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(850);
            if ((decimal)seed < new decimal(qisriw.iarhyb(155))) {
                if (seed % (ulong)(long)qisriw.iarhyb(40) < (ulong)(long)qisriw.iarhyb(42)) seed ^= (ulong)qisriw.iarhyb(851);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(852)).ToString(qisriv.iarhxy(143482));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143470)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep04.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Fourth validation step, between Step03 and Step05.
    /// </summary>
    internal static class LicenseValidationStep04 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(853);
            if ((decimal)seed < new decimal(qisriw.iarhyb(162))) {
                if (seed % (ulong)(long)qisriw.iarhyb(245) < (ulong)(long)qisriw.iarhyb(255)) seed ^= (ulong)qisriw.iarhyb(854);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(855)).ToString(qisriv.iarhxy(143449));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143424)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep05.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Fifth validation step, with its own modulus, bound and XOR mask.
    /// </summary>
    internal static class LicenseValidationStep05 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(856);
            if ((decimal)seed < new decimal(qisriw.iarhyb(39))) {
                if (seed % (ulong)(long)qisriw.iarhyb(147) < (ulong)(long)qisriw.iarhyb(283)) seed ^= (ulong)qisriw.iarhyb(857);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(858)).ToString(qisriv.iarhxy(143532));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143528)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep06.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Sixth validation step; its bound comes from iarhyb(44), the same value Step10 uses.
    /// </summary>
    internal static class LicenseValidationStep06 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(859);
            if ((decimal)seed < new decimal(qisriw.iarhyb(44))) {
                if (seed % (ulong)(long)qisriw.iarhyb(57) < (ulong)(long)qisriw.iarhyb(126)) seed ^= (ulong)qisriw.iarhyb(860);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(861)).ToString(qisriv.iarhxy(143494));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143501)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep07.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Seventh validation step.
    /// </summary>
    internal static class LicenseValidationStep07 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(862);
            if ((decimal)seed < new decimal(qisriw.iarhyb(155))) {
                if (seed % (ulong)(long)qisriw.iarhyb(264) < (ulong)(long)qisriw.iarhyb(138)) seed ^= (ulong)qisriw.iarhyb(863);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(864)).ToString(qisriv.iarhxy(143595));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143575)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep08.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Eighth validation step.
    /// </summary>
    internal static class LicenseValidationStep08 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(865);
            if ((decimal)seed < new decimal(qisriw.iarhyb(151))) {
                if (seed % (ulong)(long)qisriw.iarhyb(218) < (ulong)(long)qisriw.iarhyb(271)) seed ^= (ulong)qisriw.iarhyb(866);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(867)).ToString(qisriv.iarhxy(143564));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143673)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep09.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Ninth validation step.
    /// </summary>
    internal static class LicenseValidationStep09 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(868);
            if ((decimal)seed < new decimal(qisriw.iarhyb(146))) {
                if (seed % (ulong)(long)qisriw.iarhyb(179) < (ulong)(long)qisriw.iarhyb(113)) seed ^= (ulong)qisriw.iarhyb(869);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(870)).ToString(qisriv.iarhxy(143636));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143642)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep10.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Tenth validation step; its XOR threshold reuses iarhyb(26), which LicenseNotifyStep1 also
    /// reads.
    /// </summary>
    internal static class LicenseValidationStep10 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(871);
            if ((decimal)seed < new decimal(qisriw.iarhyb(44))) {
                if (seed % (ulong)(long)qisriw.iarhyb(239) < (ulong)(long)qisriw.iarhyb(26)) seed ^= (ulong)qisriw.iarhyb(872);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(873)).ToString(qisriv.iarhxy(143719));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143715)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep11.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Eleventh validation step.
    /// </summary>
    internal static class LicenseValidationStep11 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(874);
            if ((decimal)seed < new decimal(qisriw.iarhyb(32))) {
                if (seed % (ulong)(long)qisriw.iarhyb(333) < (ulong)(long)qisriw.iarhyb(120)) seed ^= (ulong)qisriw.iarhyb(875);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(876)).ToString(qisriv.iarhxy(143705));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143798)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep12.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Twelfth validation step.
    /// </summary>
    internal static class LicenseValidationStep12 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(877);
            if ((decimal)seed < new decimal(qisriw.iarhyb(170))) {
                if (seed % (ulong)(long)qisriw.iarhyb(377) < (ulong)(long)qisriw.iarhyb(39)) seed ^= (ulong)qisriw.iarhyb(878);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(879)).ToString(qisriv.iarhxy(143761));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143773)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep13.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Thirteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep13 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(880);
            if ((decimal)seed < new decimal(qisriw.iarhyb(110))) {
                if (seed % (ulong)(long)qisriw.iarhyb(241) < (ulong)(long)qisriw.iarhyb(37)) seed ^= (ulong)qisriw.iarhyb(881);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(882)).ToString(qisriv.iarhxy(143857));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143869)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep14.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Fourteenth validation step; its bound reuses iarhyb(99), as Step22 does.
    /// </summary>
    internal static class LicenseValidationStep14 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(883);
            if ((decimal)seed < new decimal(qisriw.iarhyb(99))) {
                if (seed % (ulong)(long)qisriw.iarhyb(212) < (ulong)(long)qisriw.iarhyb(268)) seed ^= (ulong)qisriw.iarhyb(884);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(885)).ToString(qisriv.iarhxy(143826));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143838)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep15.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Fifteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep15 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(886);
            if ((decimal)seed < new decimal(qisriw.iarhyb(105))) {
                if (seed % (ulong)(long)qisriw.iarhyb(136) < (ulong)(long)qisriw.iarhyb(306)) seed ^= (ulong)qisriw.iarhyb(887);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(888)).ToString(qisriv.iarhxy(143924));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143920)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep16.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Sixteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep16 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(889);
            if ((decimal)seed < new decimal(qisriw.iarhyb(135))) {
                if (seed % (ulong)(long)qisriw.iarhyb(209) < (ulong)(long)qisriw.iarhyb(125)) seed ^= (ulong)qisriw.iarhyb(890);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(891)).ToString(qisriv.iarhxy(143894));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143890)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep17.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Seventeenth validation step.
    /// </summary>
    internal static class LicenseValidationStep17 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(892);
            if ((decimal)seed < new decimal(qisriw.iarhyb(16))) {
                if (seed % (ulong)(long)qisriw.iarhyb(154) < (ulong)(long)qisriw.iarhyb(167)) seed ^= (ulong)qisriw.iarhyb(893);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(894)).ToString(qisriv.iarhxy(143880));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143988)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep18.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Eighteenth validation step; Step19 uses the same bound, iarhyb(158).
    /// </summary>
    internal static class LicenseValidationStep18 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(895);
            if ((decimal)seed < new decimal(qisriw.iarhyb(158))) {
                if (seed % (ulong)(long)qisriw.iarhyb(19) < (ulong)(long)qisriw.iarhyb(197)) seed ^= (ulong)qisriw.iarhyb(896);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(897)).ToString(qisriv.iarhxy(143978));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(143958)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep19.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Nineteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep19 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(898);
            if ((decimal)seed < new decimal(qisriw.iarhyb(158))) {
                if (seed % (ulong)(long)qisriw.iarhyb(401) < (ulong)(long)qisriw.iarhyb(190)) seed ^= (ulong)qisriw.iarhyb(899);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(900)).ToString(qisriv.iarhxy(143946));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(144050)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep20.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Twentieth validation step.
    /// </summary>
    internal static class LicenseValidationStep20 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(901);
            if ((decimal)seed < new decimal(qisriw.iarhyb(47))) {
                if (seed % (ulong)(long)qisriw.iarhyb(187) < (ulong)(long)qisriw.iarhyb(114)) seed ^= (ulong)qisriw.iarhyb(902);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(903)).ToString(qisriv.iarhxy(144047));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(144045)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep21.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Twenty-first validation step.
    /// </summary>
    internal static class LicenseValidationStep21 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(904);
            if ((decimal)seed < new decimal(qisriw.iarhyb(136))) {
                if (seed % (ulong)(long)qisriw.iarhyb(374) < (ulong)(long)qisriw.iarhyb(161)) seed ^= (ulong)qisriw.iarhyb(905);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(906)).ToString(qisriv.iarhxy(144024));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(144000)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep22.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Twenty-second validation step.
    /// </summary>
    internal static class LicenseValidationStep22 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(907);
            if ((decimal)seed < new decimal(qisriw.iarhyb(99))) {
                if (seed % (ulong)(long)qisriw.iarhyb(139) < (ulong)(long)qisriw.iarhyb(209)) seed ^= (ulong)qisriw.iarhyb(908);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(909)).ToString(qisriv.iarhxy(144123));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(144098)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            return LicenseValidationStep23.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Last numbered validation step. Instead of another step class, it ends by calling
    /// qisqzx.uyhkpq.
    /// </summary>
    internal static class LicenseValidationStep23 {
        internal static bool Check(ulong seed, string key, qisqvf context) {
            seed %= (ulong)(long)qisriw.iarhyb(910);
            if ((decimal)seed < new decimal(qisriw.iarhyb(18))) {
                if (seed % (ulong)(long)qisriw.iarhyb(207) < (ulong)(long)qisriw.iarhyb(168)) seed ^= (ulong)qisriw.iarhyb(911);
                string probe = (seed % (ulong)(long)qisriw.iarhyb(912)).ToString(qisriv.iarhxy(144095));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(probe, qisriv.iarhxy(144091)))) < qisriw.iarhyb(4)) return qisriw.iarhyb(1) != 0;
            }
            // Reached only when none of the 23 steps returned early. qisqzx.uyhkpq gets the final
            // seed with key and context, and its bool goes back through every step to Validate.
            return qisqzx.uyhkpq(seed, key, context);
        }
    }
}
