/*
 * Passes a ulong, a string and a utibuh context down two chains of static links. In the first
 * chain, each bool method reduces the value by a modulus and may XOR it. It then either returns
 * early with a formatted message, or hands the changed value to the next class. That chain ends in
 * utibwh.ifetbd, which checks the shared flag wjeewj and otherwise defers to uticdl.qvslvr. The
 * second chain starts at utibwi.umccew from a fixed seed and runs void links of the same shape,
 * which either return or forward, ending with a call to utibwx.mmwibr. Every divisor, bound, mask
 * and format string is read through uticfw.mwxvrf or uticfv.mwxvrc, so which branch each link
 * takes depends on those lookups and on string hash codes.
 */
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions {
    internal static class utibvv {
        /// <summary>
        /// First link of the bool chain. It reduces value, tries the early exit only when the
        /// reduced value is below a second bound, and otherwise forwards to utibvw.bedfod. text and
        /// context are not read here; they only travel down the chain.
        /// </summary>
        internal static bool tskfmn(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            // After this step value is below the looked-up divisor. If that lookup returned zero,
            // the % operator would throw DivideByZeroException.
            value = value % (ulong)uticfw.mwxvrf(570);
            if (value < (ulong)uticfw.mwxvrf(571)) {
                // XOR flips exactly the bits set in the mask, so the value can grow or shrink. It
                // is applied only when the remainder test passes, and later links receive the
                // changed value.
                if (value % (ulong)uticfw.mwxvrf(572) < (ulong)uticfw.mwxvrf(10)) value = value ^ (ulong)uticfw.mwxvrf(573);
                // String GetHashCode is randomized per process on .NET Core and later. On those
                // runtimes this hash, and so the length test below, can differ between runs for
                // the same value. On .NET Framework it is stable by default.
                var hash = (value % (ulong)uticfw.mwxvrf(574)).ToString(uticfv.mwxvrc(168827)).GetHashCode();
                // Counting the array's characters gives the string's length. The hash's decimal
                // text has 1 to 11 characters; for example, -123456789 gives 10, counting the
                // minus sign. The suffix length is added to that. The early exit fires only when
                // the total is below mwxvrf(5).
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168782)))) < uticfw.mwxvrf(5)) {
                    // The reduced, possibly XORed value fills the format placeholder. message is
                    // assigned only on this path, or by the next link through its out parameter.
                    message = System.String.Format(uticfv.mwxvrc(168791), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    // The bool returned here is whatever mwxvrf(1) != 0 evaluates to, so this
                    // path's result rests on that lookup rather than on a literal.
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            // Forwards the transformed value, not the caller's original. Each link therefore works
            // on what every earlier link left.
            return Iron.Pdf.Extensions.utibvw.bedfod(value, text, context, out message);
        }
    }

    internal static class utibvw {
        /// <summary>
        /// Second link, reached only when tskfmn skipped its early exit. It uses its own divisor,
        /// bound, mask, format strings and suffix.
        /// </summary>
        internal static bool bedfod(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            // value arrives already below the previous divisor. This modulo changes it only when
            // this divisor is smaller than that incoming value.
            value = value % (ulong)uticfw.mwxvrf(575);
            if (value < (ulong)uticfw.mwxvrf(576)) {
                // Unlike the first link, the XOR mask here is mwxvrf(7), and the remainder
                // threshold is mwxvrf(19) rather than mwxvrf(10).
                if (value % (ulong)uticfw.mwxvrf(577) < (ulong)uticfw.mwxvrf(19)) value = value ^ (ulong)uticfw.mwxvrf(7);
                var hash = (value % (ulong)uticfw.mwxvrf(578)).ToString(uticfv.mwxvrc(168868)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168888)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(168833), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibvx.bbdkuj(value, text, context, out message);
        }
    }

    internal static class utibvx {
        /// <summary>
        /// Third link. Its result and message come either from its own early path or from
        /// utibvy.entcel further down.
        /// </summary>
        internal static bool bbdkuj(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(579);
            if (value < (ulong)uticfw.mwxvrf(580)) {
                if (value % (ulong)uticfw.mwxvrf(581) < (ulong)uticfw.mwxvrf(20)) value = value ^ (ulong)uticfw.mwxvrf(582);
                // The remainder is formatted with a looked-up format string before hashing. An
                // invalid format would make ulong.ToString throw FormatException.
                var hash = (value % (ulong)uticfw.mwxvrf(583)).ToString(uticfv.mwxvrc(168854)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168852)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(168861), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibvy.entcel(value, text, context, out message);
        }
    }

    internal static class utibvy {
        /// <summary>
        /// Fourth link. It uses the same threshold lookup, mwxvrf(10), as the first link, but with
        /// its own divisor and mask.
        /// </summary>
        internal static bool entcel(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(584);
            if (value < (ulong)uticfw.mwxvrf(585)) {
                if (value % (ulong)uticfw.mwxvrf(586) < (ulong)uticfw.mwxvrf(10)) value = value ^ (ulong)uticfw.mwxvrf(587);
                var hash = (value % (ulong)uticfw.mwxvrf(588)).ToString(uticfv.mwxvrc(168940)).GetHashCode();
                // The comparison is strict: a total length equal to the bound falls through to the
                // forward call below.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168903)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(168910), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibvz.tndvpk(value, text, context, out message);
        }
    }

    internal static class utibvz {
        /// <summary>
        /// Fifth link. It forwards to utibwa.pipmid when the bound or length test fails.
        /// </summary>
        internal static bool tndvpk(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(589);
            if (value < (ulong)uticfw.mwxvrf(590)) {
                if (value % (ulong)uticfw.mwxvrf(591) < (ulong)uticfw.mwxvrf(10)) value = value ^ (ulong)uticfw.mwxvrf(592);
                var hash = (value % (ulong)uticfw.mwxvrf(593)).ToString(uticfv.mwxvrc(169008)).GetHashCode();
                // Only the hash text's length matters, not its value. Different remainders whose
                // hashes have the same digit count and sign take the same branch.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168964)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(168979), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwa.pipmid(value, text, context, out message);
        }
    }

    internal static class utibwa {
        /// <summary>
        /// Sixth link. Its divisor and bound lookups are 594 and 595.
        /// </summary>
        internal static bool pipmid(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(594);
            if (value < (ulong)uticfw.mwxvrf(595)) {
                // The remainder threshold here is mwxvrf(19), and the same lookup is the divisor
                // on the next line.
                if (value % (ulong)uticfw.mwxvrf(323) < (ulong)uticfw.mwxvrf(19)) value = value ^ (ulong)uticfw.mwxvrf(596);
                // Reducing modulo mwxvrf(19) before formatting caps how many distinct strings
                // reach GetHashCode at that lookup's value.
                var hash = (value % (ulong)uticfw.mwxvrf(19)).ToString(uticfv.mwxvrc(169077)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169038)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169047), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwb.ikggyi(value, text, context, out message);
        }
    }

    internal static class utibwb {
        /// <summary>
        /// Seventh link. It forwards to utibwc.fgssqk when it does not return early.
        /// </summary>
        internal static bool ikggyi(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(597);
            if (value < (ulong)uticfw.mwxvrf(598)) {
                if (value % (ulong)uticfw.mwxvrf(599) < (ulong)uticfw.mwxvrf(10)) value = value ^ (ulong)uticfw.mwxvrf(600);
                // The text hashed is the remainder after this link's own XOR, so the mask decides
                // which hash is tested.
                var hash = (value % (ulong)uticfw.mwxvrf(601)).ToString(uticfv.mwxvrc(169147)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169151)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169115), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwc.fgssqk(value, text, context, out message);
        }
    }

    internal static class utibwc {
        /// <summary>
        /// Eighth link. The remainder test divides by mwxvrf(35), a lookup outside this file's run
        /// of consecutive indices, and compares with mwxvrf(19).
        /// </summary>
        internal static bool fgssqk(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(602);
            if (value < (ulong)uticfw.mwxvrf(603)) {
                if (value % (ulong)uticfw.mwxvrf(35) < (ulong)uticfw.mwxvrf(19)) value = value ^ (ulong)uticfw.mwxvrf(604);
                // The hashing divisor, mwxvrf(382), is likewise a reused lookup rather than a
                // fresh index.
                var hash = (value % (ulong)uticfw.mwxvrf(382)).ToString(uticfv.mwxvrc(169214)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169169)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169178), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwd.icfart(value, text, context, out message);
        }
    }

    internal static class utibwd {
        /// <summary>
        /// Ninth link. The remainder divisor is mwxvrf(287) and the threshold mwxvrf(10).
        /// </summary>
        internal static bool icfart(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(605);
            if (value < (ulong)uticfw.mwxvrf(606)) {
                if (value % (ulong)uticfw.mwxvrf(287) < (ulong)uticfw.mwxvrf(10)) value = value ^ (ulong)uticfw.mwxvrf(607);
                var hash = (value % (ulong)uticfw.mwxvrf(608)).ToString(uticfv.mwxvrc(169263)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169218)))) < uticfw.mwxvrf(5)) {
                    // If the format string holds no {0} placeholder, value is simply ignored in
                    // the message. A placeholder index above 0 would make Format throw
                    // FormatException.
                    message = System.String.Format(uticfv.mwxvrc(169227), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwe.ieqosu(value, text, context, out message);
        }
    }

    internal static class utibwe {
        /// <summary>
        /// Tenth link. The remainder threshold here is mwxvrf(99), higher than in the earlier
        /// links.
        /// </summary>
        internal static bool ieqosu(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(609);
            if (value < (ulong)uticfw.mwxvrf(610)) {
                if (value % (ulong)uticfw.mwxvrf(611) < (ulong)uticfw.mwxvrf(99)) value = value ^ (ulong)uticfw.mwxvrf(612);
                // The value is reduced modulo mwxvrf(2) before hashing, so only as many distinct
                // remainders as that lookup's value can reach GetHashCode.
                var hash = (value % (ulong)uticfw.mwxvrf(2)).ToString(uticfv.mwxvrc(169240)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169331)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169332), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwf.mokhfl(value, text, context, out message);
        }
    }

    internal static class utibwf {
        /// <summary>
        /// Eleventh link. The threshold is mwxvrf(38), and on failure it forwards to utibwg.iyrwmh.
        /// </summary>
        internal static bool mokhfl(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(613);
            if (value < (ulong)uticfw.mwxvrf(614)) {
                if (value % (ulong)uticfw.mwxvrf(615) < (ulong)uticfw.mwxvrf(38)) value = value ^ (ulong)uticfw.mwxvrf(616);
                var hash = (value % (ulong)uticfw.mwxvrf(617)).ToString(uticfv.mwxvrc(169289)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169308)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169382), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwg.iyrwmh(value, text, context, out message);
        }
    }

    internal static class utibwg {
        /// <summary>
        /// Last modular link of the bool chain. Its forward goes to utibwh.ifetbd, which works
        /// differently from the links before it.
        /// </summary>
        internal static bool iyrwmh(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            value = value % (ulong)uticfw.mwxvrf(618);
            if (value < (ulong)uticfw.mwxvrf(619)) {
                // The threshold here is mwxvrf(121), the same lookup utibwm.qyiycz uses in the
                // void chain.
                if (value % (ulong)uticfw.mwxvrf(620) < (ulong)uticfw.mwxvrf(121)) value = value ^ (ulong)uticfw.mwxvrf(621);
                var hash = (value % (ulong)uticfw.mwxvrf(622)).ToString(uticfv.mwxvrc(169403)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169358)))) < uticfw.mwxvrf(5)) {
                    message = System.String.Format(uticfv.mwxvrc(169367), value);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return Iron.Pdf.Extensions.utibwh.ifetbd(value, text, context, out message);
        }
    }

    internal static class utibwh {
        /// <summary>
        /// Process-wide flag shared by every call to ifetbd. ifetbd only ever sets it to true. Once
        /// it is set, every later call in this process takes the early return and skips
        /// uticdl.qvslvr. No lock guards reads or writes.
        /// </summary>
        internal static bool wjeewj = false;

        internal static bool ifetbd(ulong value, string text, Iron.Pdf.Extensions.utibuh context, out string message) {
            // Adds the current local-clock millisecond, 0 to 999, so the same input can give a
            // different value on each call. For example, 5000 at 250 ms becomes 5250.
            value = value + (ulong)System.DateTime.Now.Millisecond;
            // Builds the value's default decimal text, followed by text and context placed into a
            // looked-up format string. context goes through its ToString, or becomes empty if
            // null.
            var combined = value.ToString() + System.String.Format(uticfv.mwxvrc(169444), text, context);
            // The flag is set only when this combined string equals the value formatted with
            // another looked-up format. String == compares ordinally and case-sensitively.
            if (!wjeewj) wjeewj = combined == value.ToString(uticfv.mwxvrc(169423));
            if (wjeewj) {
                // This message formats context alone, and the bool returned is mwxvrf(0) != 0.
                message = System.String.Format(uticfv.mwxvrc(169421), context);
                message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                return uticfw.mwxvrf(0) != 0;
            }
            // Without the flag, the result and message come from uticdl.qvslvr. It receives text
            // and context but none of the value arithmetic.
            return uticdl.qvslvr(text, context, out message);
        }
    }

    internal static class utibwi {
        /// <summary>
        /// Starts the void chain from a fixed seed rather than a caller's number. The modular path
        /// is the same on each call within a process; only the hash steps can vary, and only
        /// between processes.
        /// </summary>
        public static void umccew(string text, Iron.Pdf.Extensions.utibuh context) {
            var value = (ulong)uticfw.mwxvrf(623);
            Iron.Pdf.Extensions.utibwj.hkawnh(value, text, context);
        }
    }

    internal static class utibwj {
        /// <summary>
        /// Void counterpart of the bool links. On the early path it just returns, so every later
        /// link and utibwx.mmwibr are skipped, and nothing reports which way it went.
        /// </summary>
        internal static void hkawnh(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(624);
            if (value < (ulong)uticfw.mwxvrf(625)) {
                // With threshold mwxvrf(2), only remainders below that lookup's value get the XOR.
                if (value % (ulong)uticfw.mwxvrf(486) < (ulong)uticfw.mwxvrf(2)) value = value ^ (ulong)uticfw.mwxvrf(626);
                var hash = (value % (ulong)uticfw.mwxvrf(627)).ToString(uticfv.mwxvrc(169512)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169516)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwk.fpsyxt(value, text, context);
        }
    }

    internal static class utibwk {
        /// <summary>
        /// Second void link. It is reached only when hkawnh neither failed its bound nor returned
        /// on the length test.
        /// </summary>
        internal static void fpsyxt(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(628);
            if (value < (ulong)uticfw.mwxvrf(629)) {
                // Threshold mwxvrf(48) is shared with utibwn.sebvax, utibwv.pycmps and
                // utibww.hbdcbk.
                if (value % (ulong)uticfw.mwxvrf(630) < (ulong)uticfw.mwxvrf(48)) value = value ^ (ulong)uticfw.mwxvrf(631);
                var hash = (value % (ulong)uticfw.mwxvrf(632)).ToString(uticfv.mwxvrc(169525)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169534)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwl.cbdkvl(value, text, context);
        }
    }

    internal static class utibwl {
        /// <summary>
        /// Third void link. The remainder divisor is mwxvrf(232) and the threshold mwxvrf(99).
        /// </summary>
        internal static void cbdkvl(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(633);
            if (value < (ulong)uticfw.mwxvrf(634)) {
                if (value % (ulong)uticfw.mwxvrf(232) < (ulong)uticfw.mwxvrf(99)) value = value ^ (ulong)uticfw.mwxvrf(635);
                var hash = (value % (ulong)uticfw.mwxvrf(636)).ToString(uticfv.mwxvrc(169479)).GetHashCode();
                // Returning here ends the whole void chain for this call, because the links call
                // one another rather than being called in sequence.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169482)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwm.qyiycz(value, text, context);
        }
    }

    internal static class utibwm {
        /// <summary>
        /// Fourth void link. Its remainder divisor, mwxvrf(205), is a reused lookup.
        /// </summary>
        internal static void qyiycz(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(637);
            if (value < (ulong)uticfw.mwxvrf(638)) {
                if (value % (ulong)uticfw.mwxvrf(205) < (ulong)uticfw.mwxvrf(121)) value = value ^ (ulong)uticfw.mwxvrf(639);
                var hash = (value % (ulong)uticfw.mwxvrf(640)).ToString(uticfv.mwxvrc(169489)).GetHashCode();
                // As in every link, the hash is an int, so its text is at most 11 characters
                // whatever the value.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169496)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwn.sebvax(value, text, context);
        }
    }

    internal static class utibwn {
        /// <summary>
        /// Fifth void link. It forwards to utibwo.mgvwxf.
        /// </summary>
        internal static void sebvax(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(641);
            if (value < (ulong)uticfw.mwxvrf(642)) {
                if (value % (ulong)uticfw.mwxvrf(643) < (ulong)uticfw.mwxvrf(48)) value = value ^ (ulong)uticfw.mwxvrf(644);
                var hash = (value % (ulong)uticfw.mwxvrf(645)).ToString(uticfv.mwxvrc(169584)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169588)))) < uticfw.mwxvrf(5)) return;
            }
            // The value passed on has been reduced by every divisor from hkawnh through this link.
            Iron.Pdf.Extensions.utibwo.mgvwxf(value, text, context);
        }
    }

    internal static class utibwo {
        /// <summary>
        /// Sixth void link. The threshold is mwxvrf(4).
        /// </summary>
        internal static void mgvwxf(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(646);
            if (value < (ulong)uticfw.mwxvrf(647)) {
                if (value % (ulong)uticfw.mwxvrf(648) < (ulong)uticfw.mwxvrf(4)) value = value ^ (ulong)uticfw.mwxvrf(649);
                // The hashing divisor is mwxvrf(210), a reused lookup.
                var hash = (value % (ulong)uticfw.mwxvrf(210)).ToString(uticfv.mwxvrc(169556)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169634)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwp.epufps(value, text, context);
        }
    }

    internal static class utibwp {
        /// <summary>
        /// Seventh void link. It divides by mwxvrf(69) for the remainder test, the same divisor
        /// utibws.jhpfrx uses.
        /// </summary>
        internal static void epufps(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(650);
            if (value < (ulong)uticfw.mwxvrf(651)) {
                if (value % (ulong)uticfw.mwxvrf(69) < (ulong)uticfw.mwxvrf(20)) value = value ^ (ulong)uticfw.mwxvrf(652);
                var hash = (value % (ulong)uticfw.mwxvrf(653)).ToString(uticfv.mwxvrc(169643)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169656)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwq.icndjn(value, text, context);
        }
    }

    internal static class utibwq {
        /// <summary>
        /// Eighth void link. Its threshold matches hkawnh's, mwxvrf(2), with a different mask.
        /// </summary>
        internal static void icndjn(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(654);
            if (value < (ulong)uticfw.mwxvrf(655)) {
                if (value % (ulong)uticfw.mwxvrf(656) < (ulong)uticfw.mwxvrf(2)) value = value ^ (ulong)uticfw.mwxvrf(657);
                // The hashing divisor is mwxvrf(301).
                var hash = (value % (ulong)uticfw.mwxvrf(301)).ToString(uticfv.mwxvrc(169607)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169614)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwr.twytjc(value, text, context);
        }
    }

    internal static class utibwr {
        /// <summary>
        /// Ninth void link. The threshold is mwxvrf(20), the same lookup bbdkuj and epufps use.
        /// </summary>
        internal static void twytjc(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(658);
            if (value < (ulong)uticfw.mwxvrf(659)) {
                if (value % (ulong)uticfw.mwxvrf(660) < (ulong)uticfw.mwxvrf(20)) value = value ^ (ulong)uticfw.mwxvrf(661);
                var hash = (value % (ulong)uticfw.mwxvrf(662)).ToString(uticfv.mwxvrc(169702)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169706)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibws.jhpfrx(value, text, context);
        }
    }

    internal static class utibws {
        /// <summary>
        /// Tenth void link. It pairs divisor mwxvrf(69) with threshold mwxvrf(19) and hashes modulo
        /// mwxvrf(86).
        /// </summary>
        internal static void jhpfrx(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(663);
            if (value < (ulong)uticfw.mwxvrf(664)) {
                if (value % (ulong)uticfw.mwxvrf(69) < (ulong)uticfw.mwxvrf(19)) value = value ^ (ulong)uticfw.mwxvrf(665);
                var hash = (value % (ulong)uticfw.mwxvrf(86)).ToString(uticfv.mwxvrc(169766)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169774)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwt.xnjrxg(value, text, context);
        }
    }

    internal static class utibwt {
        /// <summary>
        /// Eleventh void link. The threshold is mwxvrf(5), the same lookup as the length bound
        /// below, though the two tests compare different quantities.
        /// </summary>
        internal static void xnjrxg(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(666);
            if (value < (ulong)uticfw.mwxvrf(667)) {
                if (value % (ulong)uticfw.mwxvrf(668) < (ulong)uticfw.mwxvrf(5)) value = value ^ (ulong)uticfw.mwxvrf(669);
                var hash = (value % (ulong)uticfw.mwxvrf(670)).ToString(uticfv.mwxvrc(169728)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169732)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwu.dsjafg(value, text, context);
        }
    }

    internal static class utibwu {
        /// <summary>
        /// Twelfth void link. It uses reused lookups 359 and 305 for its remainder and hashing
        /// divisors.
        /// </summary>
        internal static void dsjafg(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(671);
            if (value < (ulong)uticfw.mwxvrf(672)) {
                if (value % (ulong)uticfw.mwxvrf(359) < (ulong)uticfw.mwxvrf(5)) value = value ^ (ulong)uticfw.mwxvrf(673);
                var hash = (value % (ulong)uticfw.mwxvrf(305)).ToString(uticfv.mwxvrc(169829)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169833)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwv.pycmps(value, text, context);
        }
    }

    internal static class utibwv {
        /// <summary>
        /// Thirteenth void link. It forwards to utibww.hbdcbk when it does not return.
        /// </summary>
        internal static void pycmps(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(674);
            if (value < (ulong)uticfw.mwxvrf(675)) {
                if (value % (ulong)uticfw.mwxvrf(676) < (ulong)uticfw.mwxvrf(48)) value = value ^ (ulong)uticfw.mwxvrf(677);
                var hash = (value % (ulong)uticfw.mwxvrf(678)).ToString(uticfv.mwxvrc(169850)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169805)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibww.hbdcbk(value, text, context);
        }
    }

    internal static class utibww {
        /// <summary>
        /// Last link in this file. If it does not return early, it passes the value, reduced by
        /// every divisor from hkawnh onward, together with text and context, to utibwx.mmwibr.
        /// </summary>
        internal static void hbdcbk(ulong value, string text, Iron.Pdf.Extensions.utibuh context) {
            value = value % (ulong)uticfw.mwxvrf(679);
            if (value < (ulong)uticfw.mwxvrf(680)) {
                if (value % (ulong)uticfw.mwxvrf(681) < (ulong)uticfw.mwxvrf(48)) value = value ^ (ulong)uticfw.mwxvrf(682);
                var hash = (value % (ulong)uticfw.mwxvrf(683)).ToString(uticfv.mwxvrc(169823)).GetHashCode();
                // This suffix lookup, 169907, is the only one in the void chain that is not next
                // to its format lookup.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169907)))) < uticfw.mwxvrf(5)) return;
            }
            Iron.Pdf.Extensions.utibwx.mmwibr(value, text, context);
        }
    }

}
