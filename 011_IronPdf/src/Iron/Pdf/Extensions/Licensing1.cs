/*
 * Runs a license key and a required feature value through a relay of twenty-one static methods,
 * each reshaping a ulong seed and then either settling the outcome itself or passing everything to
 * the next. ufuwax.npfkjf enters at ufuway.rfqijt with a seed from ufuwmh.hllvbl(482) and rethrows
 * any exception raised along the way as a LicensingException. Each step reduces the seed by a
 * looked-up modulus, may XOR it, hashes a formatted remainder, and returns early when a character
 * count falls under hllvbl(4). The order is fixed because each step works on the seed the step
 * before produced.
 */
namespace Iron.Pdf.Extensions
{
    using System.Linq;
    using IronSoftware.Exceptions;
    /// <summary>
    /// First link of the relay: ufuwax.npfkjf calls into it, and each later class is reached only
    /// through the tail call of the class before it.
    /// </summary>
    internal static class ufuway
    {
        /// <summary>
        /// WcgvsK and WcgvsL are never read here or in any later step of this relay; they only
        /// travel along. WcgvsM is set either by the early-return branch or by the next step
        /// through its own out parameter, so every path assigns it.
        /// </summary>
        internal static bool rfqijt(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            // Reducing first bounds the seed for the threshold test below; for example, with a
            // modulus of 1000 a seed of 12345 becomes 345. A zero divisor would throw
            // DivideByZeroException, which npfkjf rethrows as a LicensingException.
            WcgvsJ %= (ulong)ufuwmh.hllvbl(483);
            // Only seeds under this threshold can end the relay here; larger ones skip straight to
            // the forwarding call and keep their reduced value.
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(484))
            {
                // The XOR applies only when the seed's remainder by a second divisor is small. Its
                // result is both what gets formatted below and what is forwarded on fall-through,
                // and XOR can lift the seed above the modulus applied two lines up.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(485) < (ulong)ufuwmh.hllvbl(8)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(486);
                // Formats the remainder with a looked-up format string and takes that string's
                // hash code. .NET does not promise equal string hash codes across processes, so
                // i0, and with it the branch taken below, may differ between runs for the same
                // seed.
                int i0 = (WcgvsJ % (ulong)ufuwmh.hllvbl(52)).ToString(ufuwmg.hllvbi(132007)).GetHashCode();
                // The count is the characters of i0 in decimal plus those of the looked-up suffix.
                // An int prints as 1 to 11 characters, so a hash of -123456 gives 7, and a
                // 3-character suffix would make 10, which is then compared with hllvbl(4).
                if (string.Concat(i0.ToString(), ufuwmg.hllvbi(132005)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    // Settles the outcome in this step: the message is the reduced seed run
                    // through a looked-up format, and the return value is whether hllvbl(1) is
                    // non-zero.
                    WcgvsM = string.Format(ufuwmg.hllvbi(131187), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            // Forwards the reduced and possibly XORed seed rather than the caller's original, so
            // each later step's arithmetic depends on every step before it.
            return ufuwaz.xecrur(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwaz
    {
        /// <summary>
        /// Receives the seed already reduced by ufuway.rfqijt; like every step, it can return early
        /// only when its own reduced seed is under its threshold.
        /// </summary>
        internal static bool xecrur(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(487);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(488))
            {
                // hllvbl(84) is also the XOR bound in ufuwbb.detmyo and ufuwbq.mmfyqg, so changing
                // that table entry shifts the behaviour of all three steps.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(489) < (ulong)ufuwmh.hllvbl(84)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(490);
                int i1 = (WcgvsJ % (ulong)ufuwmh.hllvbl(491)).ToString(ufuwmg.hllvbi(131160)).GetHashCode();
                if (string.Concat(i1.ToString(), ufuwmg.hllvbi(131123)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131114), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwba.otbpmm(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwba
    {
        /// <summary>
        /// Third step; it sees the seed only after the reductions by hllvbl(483) and hllvbl(487)
        /// and any XORs the first two steps applied.
        /// </summary>
        internal static bool otbpmm(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(492);
            // hllvbl(493) is the threshold here and again in ufuwbe.jqxnbn, so both steps move
            // together if that entry changes.
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(493))
            {
                // hllvbl(2) is the XOR bound here and in ufuwbd.fidusn.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(126) < (ulong)ufuwmh.hllvbl(2)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(494);
                int i2 = (WcgvsJ % (ulong)ufuwmh.hllvbl(115)).ToString(ufuwmg.hllvbi(131081)).GetHashCode();
                if (string.Concat(i2.ToString(), ufuwmg.hllvbi(131298)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131301), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbb.detmyo(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbb
    {
        /// <summary>
        /// Same shape as the steps before it, with its own modulus, threshold, XOR constant and
        /// format indices.
        /// </summary>
        internal static bool detmyo(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(495);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(496))
            {
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(197) < (ulong)ufuwmh.hllvbl(84)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(497);
                int i3 = (WcgvsJ % (ulong)ufuwmh.hllvbl(498)).ToString(ufuwmg.hllvbi(131272)).GetHashCode();
                if (string.Concat(i3.ToString(), ufuwmg.hllvbi(131276)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131271), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbc.lwgrez(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbc
    {
        internal static bool lwgrez(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(499);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(500))
            {
                // The XOR test divides by hllvbl(501) and compares with hllvbl(19), an index no
                // other step uses for this bound.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(501) < (ulong)ufuwmh.hllvbl(19)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(502);
                int i4 = (WcgvsJ % (ulong)ufuwmh.hllvbl(503)).ToString(ufuwmg.hllvbi(131202)).GetHashCode();
                if (string.Concat(i4.ToString(), ufuwmg.hllvbi(131446)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131433), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbd.fidusn(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbd
    {
        internal static bool fidusn(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(504);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(505))
            {
                // Shares the XOR bound hllvbl(2) with ufuwba.otbpmm; the modulus, threshold and
                // XOR constant are read from indices of this step's own.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(211) < (ulong)ufuwmh.hllvbl(2)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(506);
                int i5 = (WcgvsJ % (ulong)ufuwmh.hllvbl(507)).ToString(ufuwmg.hllvbi(131386)).GetHashCode();
                if (string.Concat(i5.ToString(), ufuwmg.hllvbi(131376)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131371), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbe.jqxnbn(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbe
    {
        internal static bool jqxnbn(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(508);
            // Reuses threshold index 493 from ufuwba.otbpmm, whereas most other steps read a
            // threshold index next to their own modulus index.
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(493))
            {
                // hllvbl(33) is the XOR bound here and in ufuwbj.erfdhs, and the XOR constant
                // comes from index 210.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(509) < (ulong)ufuwmh.hllvbl(33)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(210);
                int i6 = (WcgvsJ % (ulong)ufuwmh.hllvbl(510)).ToString(ufuwmg.hllvbi(131348)).GetHashCode();
                if (string.Concat(i6.ToString(), ufuwmg.hllvbi(131328)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131571), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbf.ykincw(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbf
    {
        internal static bool ykincw(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(511);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(512))
            {
                // hllvbl(10) is the XOR bound here, in ufuwbg.jranhj and in ufuwbs.oqngxz.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(302) < (ulong)ufuwmh.hllvbl(10)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(513);
                int i7 = (WcgvsJ % (ulong)ufuwmh.hllvbl(514)).ToString(ufuwmg.hllvbi(131552)).GetHashCode();
                if (string.Concat(i7.ToString(), ufuwmg.hllvbi(131550)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131537), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbg.jranhj(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbg
    {
        internal static bool jranhj(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(515);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(516))
            {
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(517) < (ulong)ufuwmh.hllvbl(10)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(518);
                int i8 = (WcgvsJ % (ulong)ufuwmh.hllvbl(519)).ToString(ufuwmg.hllvbi(131510)).GetHashCode();
                if (string.Concat(i8.ToString(), ufuwmg.hllvbi(131496)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(131491), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbh.ocwory(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbh
    {
        internal static bool ocwory(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(520);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(521))
            {
                // hllvbl(4) serves here as the XOR bound while also being the length bound in
                // every step's count test; ufuwbl.fptjwm and ufuwbm.ghvgxv use it the same way.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(522) < (ulong)ufuwmh.hllvbl(4)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(523);
                int i9 = (WcgvsJ % (ulong)ufuwmh.hllvbl(29)).ToString(ufuwmg.hllvbi(131470)).GetHashCode();
                if (string.Concat(i9.ToString(), ufuwmg.hllvbi(138872)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138867), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbi.xnadsh(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbi
    {
        internal static bool xnadsh(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(524);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(525))
            {
                // The XOR test compares with hllvbl(5), so only seeds whose remainder by
                // hllvbl(526) falls under that bound are flipped by hllvbl(527).
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(526) < (ulong)ufuwmh.hllvbl(5)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(527);
                int i10 = (WcgvsJ % (ulong)ufuwmh.hllvbl(528)).ToString(ufuwmg.hllvbi(138852)).GetHashCode();
                if (string.Concat(i10.ToString(), ufuwmg.hllvbi(138840)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138835), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbj.erfdhs(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbj
    {
        internal static bool erfdhs(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(529);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(530))
            {
                // Shares the XOR bound hllvbl(33) with ufuwbe.jqxnbn.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(299) < (ulong)ufuwmh.hllvbl(33)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(531);
                int i11 = (WcgvsJ % (ulong)ufuwmh.hllvbl(532)).ToString(ufuwmg.hllvbi(138812)).GetHashCode();
                if (string.Concat(i11.ToString(), ufuwmg.hllvbi(138785)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138769), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbk.hisvcc(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbk
    {
        internal static bool hisvcc(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(533);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(534))
            {
                // The XOR test divides by hllvbl(3) and compares with hllvbl(103), the same bound
                // ufuwbr.flkjmk uses.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(3) < (ulong)ufuwmh.hllvbl(103)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(535);
                // The remainder uses index 476, lower than this step's own modulus index 533.
                int i12 = (WcgvsJ % (ulong)ufuwmh.hllvbl(476)).ToString(ufuwmg.hllvbi(138758)).GetHashCode();
                if (string.Concat(i12.ToString(), ufuwmg.hllvbi(138992)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138987), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbl.fptjwm(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbl
    {
        internal static bool fptjwm(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(536);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(537))
            {
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(163) < (ulong)ufuwmh.hllvbl(4)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(538);
                int i13 = (WcgvsJ % (ulong)ufuwmh.hllvbl(539)).ToString(ufuwmg.hllvbi(138950)).GetHashCode();
                if (string.Concat(i13.ToString(), ufuwmg.hllvbi(138941)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138933), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbm.ghvgxv(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbm
    {
        internal static bool ghvgxv(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(540);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(541))
            {
                // Uses hllvbl(4) again as the XOR bound, so an edit to that entry changes both
                // this test and every step's length check.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(542) < (ulong)ufuwmh.hllvbl(4)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(543);
                int i14 = (WcgvsJ % (ulong)ufuwmh.hllvbl(133)).ToString(ufuwmg.hllvbi(139128)).GetHashCode();
                if (string.Concat(i14.ToString(), ufuwmg.hllvbi(139121)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(139098), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbn.knwwak(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbn
    {
        internal static bool knwwak(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(544);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(545))
            {
                // hllvbl(32) is the XOR bound both here and in ufuwbo.hrnwtd.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(546) < (ulong)ufuwmh.hllvbl(32)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(547);
                int i15 = (WcgvsJ % (ulong)ufuwmh.hllvbl(548)).ToString(ufuwmg.hllvbi(139072)).GetHashCode();
                if (string.Concat(i15.ToString(), ufuwmg.hllvbi(139071)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(139062), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbo.hrnwtd(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbo
    {
        internal static bool hrnwtd(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(549);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(550))
            {
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(551) < (ulong)ufuwmh.hllvbl(32)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(552);
                int i16 = (WcgvsJ % (ulong)ufuwmh.hllvbl(553)).ToString(ufuwmg.hllvbi(139038)).GetHashCode();
                if (string.Concat(i16.ToString(), ufuwmg.hllvbi(139028)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(139020), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbp.ogjtqs(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbp
    {
        internal static bool ogjtqs(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(554);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(555))
            {
                // Compares with hllvbl(8), the same XOR bound as in ufuway.rfqijt at the start of
                // the relay.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(556) < (ulong)ufuwmh.hllvbl(8)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(557);
                int i17 = (WcgvsJ % (ulong)ufuwmh.hllvbl(558)).ToString(ufuwmg.hllvbi(139247)).GetHashCode();
                if (string.Concat(i17.ToString(), ufuwmg.hllvbi(139236)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(139228), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbq.mmfyqg(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbq
    {
        internal static bool mmfyqg(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(559);
            // Reads its threshold from index 112 rather than from an index beside this step's
            // modulus index 559.
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(112))
            {
                // Third step to use hllvbl(84) as the XOR bound, after ufuwaz.xecrur and
                // ufuwbb.detmyo.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(407) < (ulong)ufuwmh.hllvbl(84)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(560);
                int i18 = (WcgvsJ % (ulong)ufuwmh.hllvbl(287)).ToString(ufuwmg.hllvbi(139199)).GetHashCode();
                if (string.Concat(i18.ToString(), ufuwmg.hllvbi(139191)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(139182), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbr.flkjmk(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbr
    {
        internal static bool flkjmk(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(561);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(562))
            {
                // Shares the XOR bound hllvbl(103) with ufuwbk.hisvcc; the remainder below divides
                // by hllvbl(341).
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(563) < (ulong)ufuwmh.hllvbl(103)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(564);
                int i19 = (WcgvsJ % (ulong)ufuwmh.hllvbl(341)).ToString(ufuwmg.hllvbi(139145)).GetHashCode();
                if (string.Concat(i19.ToString(), ufuwmg.hllvbi(138364)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138359), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            return ufuwbs.oqngxz(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
    internal static class ufuwbs
    {
        internal static bool oqngxz(ulong WcgvsJ, string WcgvsK, ufuwap WcgvsL, out string WcgvsM)
        {
            WcgvsJ %= (ulong)ufuwmh.hllvbl(565);
            if (WcgvsJ < (ulong)ufuwmh.hllvbl(566))
            {
                // hllvbl(10) is the XOR bound, as in ufuwbf.ykincw and ufuwbg.jranhj.
                if (WcgvsJ % (ulong)ufuwmh.hllvbl(567) < (ulong)ufuwmh.hllvbl(10)) WcgvsJ ^= (ulong)ufuwmh.hllvbl(568);
                int i20 = (WcgvsJ % (ulong)ufuwmh.hllvbl(569)).ToString(ufuwmg.hllvbi(138324)).GetHashCode();
                if (string.Concat(i20.ToString(), ufuwmg.hllvbi(138317)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    WcgvsM = string.Format(ufuwmg.hllvbi(138309), WcgvsJ); WcgvsM.Substring(ufuwmh.hllvbl(1), WcgvsM.Length - ufuwmh.hllvbl(0)); return ufuwmh.hllvbl(1) != 0;
                }
            }
            // Last step in this relay. Whatever ufuwbt.lvpbpe returns and writes to WcgvsM becomes
            // the result of every method above, since each one returns its successor's call
            // directly, back up to ufuwax.npfkjf.
            return ufuwbt.lvpbpe(WcgvsJ, WcgvsK, WcgvsL, out WcgvsM);
        }
    }
}
