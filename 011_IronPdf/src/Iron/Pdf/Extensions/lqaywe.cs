/*
 * Passes a ulong through a chain of twenty-three static classes, entered at lqaywe.hobvme and
 * ending with a call to lqayxb.lnkaiw. Each class has one method of the same shape. That method
 * either settles the call by writing a formatted string to result, or hands its altered value,
 * together with the unchanged text and context, to the next class's method. Every step reads its
 * moduli, thresholds and XOR masks from lqaziq.tejvyw and its format and suffix strings from
 * lqazip.tejvyt, both by index, so the outcome depends wholly on those tables. The methods here
 * never read text or context. No state is shared between them, and the only ordering is the fixed
 * forwarding order.
 */
using System;
using IronPdf;
using System.Linq;
using System.Security;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Iron.Pdf.Extensions
{
    internal static class lqaywe
    {
        /// <summary>
        /// Gets its result in one of two ways. If the reduced value is under a threshold and a
        /// hash-derived string is short enough, result is the formatted value and the return is
        /// whether lqaziq.tejvyw(1) is nonzero. Otherwise both the return and result come from
        /// lqaywf.tvwusd. Because value is a by-value parameter, the caller's variable is never
        /// changed.
        /// </summary>
        internal static bool hobvme(ulong value, string text, lqayvv context, out string result)
        {
            // Reduces value to the range 0 through one less than the table entry, and an entry of
            // zero makes % throw DivideByZeroException. Casting through long before ulong
            // sign-extends, so a negative entry such as -1 would become 18446744073709551615 and
            // leave any smaller value unchanged.
            value %= (ulong)(long)lqaziq.tejvyw(475);
            // Only values under this second entry can settle here; all others fall straight
            // through to the next link.
            if (value < (ulong)(long)lqaziq.tejvyw(476))
            {
                // Conditional XOR: when value modulo one entry is below another, value is flipped
                // by a mask. The flipped value is what gets formatted and what later links
                // receive, and nothing re-checks it against the threshold above.
                if ((value % (ulong)(long)lqaziq.tejvyw(477)) < (ulong)(long)lqaziq.tejvyw(37)) value ^= (ulong)lqaziq.tejvyw(478);
                // Formats a further remainder with a format string from the string table and takes
                // that string's hash. String hash codes are not guaranteed to match across
                // processes or runtimes, so the branch taken for one input may differ between
                // runs.
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(23))).ToString(lqazip.tejvyt(130146)).GetHashCode();
                // ToArray followed by Count just measures the length of the hash's decimal text
                // plus a suffix. An int prints as 1 to 11 characters, the longest being
                // -2147483648, so the test passes only when that length plus the suffix length is
                // under the limit read from entry 5.
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(130187)).Count() < lqaziq.tejvyw(5))
                {
                    // result carries value after both the reduction and the optional XOR. Only one
                    // format argument is passed, so a table format string referring to {1} or
                    // higher would throw FormatException.
                    result = string.Format(lqazip.tejvyt(130194), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    // The success return is read from the table rather than written as a literal,
                    // so this path can set result and still report false.
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            // On every fall-through the possibly masked value is passed on, and result is whatever
            // the rest of the chain assigns.
            return lqaywf.tvwusd(value, text, context, out result);
        }
    }
    internal static class lqaywf
    {
        /// <summary>
        /// Second link, with the same steps and its own table entries. Entry 28 is the XOR
        /// comparison bound here, as it is in lqaywh.aiwhiv and lqayww.jhajke, so changing that one
        /// entry shifts all three links.
        /// </summary>
        internal static bool tvwusd(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(479);
            if (value < (ulong)(long)lqaziq.tejvyw(480))
            {
                // Since value is a ulong, no remainder is below zero, so a zero entry for the
                // comparison bound turns this XOR off entirely.
                if ((value % (ulong)(long)lqaziq.tejvyw(481)) < (ulong)(long)lqaziq.tejvyw(28)) value ^= (ulong)lqaziq.tejvyw(482);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(483))).ToString(lqazip.tejvyt(130215)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(130250)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(130243), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywg.aesfxx(value, text, context, out result);
        }
    }
    internal static class lqaywg
    {
        /// <summary>
        /// Third link. Its threshold comes from entry 485, the same entry lqaywk.qnvdxm uses, so
        /// both accept the same range of reduced values, though each first reduces by a different
        /// modulus.
        /// </summary>
        internal static bool aesfxx(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(484);
            if (value < (ulong)(long)lqaziq.tejvyw(485))
            {
                // Entry 2 as the comparison bound is shared with lqaywj.qitooj.
                if ((value % (ulong)(long)lqaziq.tejvyw(125)) < (ulong)(long)lqaziq.tejvyw(2)) value ^= (ulong)lqaziq.tejvyw(486);
                // A zero hash-modulus entry would throw DivideByZeroException here before result
                // is set, and the exception would leave every earlier link in the chain too.
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(116))).ToString(lqazip.tejvyt(130256)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(130299)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(130300), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywh.aiwhiv(value, text, context, out result);
        }
    }
    internal static class lqaywh
    {
        /// <summary>
        /// Fourth link. A value arrives here only after every earlier link either found it at or
        /// above its threshold or rejected its hash length, and it comes already reduced, and
        /// possibly masked, by each of them.
        /// </summary>
        internal static bool aiwhiv(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(487);
            if (value < (ulong)(long)lqaziq.tejvyw(488))
            {
                // The mask from entry 489 is used only by this link.
                if ((value % (ulong)(long)lqaziq.tejvyw(183)) < (ulong)(long)lqaziq.tejvyw(28)) value ^= (ulong)lqaziq.tejvyw(489);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(490))).ToString(lqazip.tejvyt(123649)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123668)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123693), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywi.dovmkc(value, text, context, out result);
        }
    }
    internal static class lqaywi
    {
        /// <summary>
        /// Fifth link. Entry 51 bounds its XOR test, as it also does in lqaywz.hypdtn and
        /// lqayxa.jfpmsk.
        /// </summary>
        internal static bool dovmkc(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(491);
            if (value < (ulong)(long)lqaziq.tejvyw(492))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(493)) < (ulong)(long)lqaziq.tejvyw(51)) value ^= (ulong)lqaziq.tejvyw(494);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(495))).ToString(lqazip.tejvyt(123698)).GetHashCode();
                // Worked case: a hash of 12345 gives 5 characters, so a suffix of length s passes
                // only when 5 + s is under the limit from entry 5. A negative hash such as -12345
                // adds one character for its minus sign and needs a suffix one shorter.
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123739)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123745), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywj.qitooj(value, text, context, out result);
        }
    }
    internal static class lqaywj
    {
        /// <summary>
        /// Sixth link, with its own modulus, threshold, mask and hash modulus from entries 496 to
        /// 499.
        /// </summary>
        internal static bool qitooj(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(496);
            if (value < (ulong)(long)lqaziq.tejvyw(497))
            {
                // Shares its comparison bound, entry 2, with lqaywg.aesfxx, while the modulus it
                // tests against is entry 197.
                if ((value % (ulong)(long)lqaziq.tejvyw(197)) < (ulong)(long)lqaziq.tejvyw(2)) value ^= (ulong)lqaziq.tejvyw(498);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(499))).ToString(lqazip.tejvyt(123761)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123765)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123793), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywk.qnvdxm(value, text, context, out result);
        }
    }
    internal static class lqaywk
    {
        /// <summary>
        /// Seventh link. It reuses entry 485 as its threshold, and its mask comes from entry 196
        /// instead of from the run of new entries the other masks follow.
        /// </summary>
        internal static bool qnvdxm(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(500);
            if (value < (ulong)(long)lqaziq.tejvyw(485))
            {
                // The comparison bound comes from entry 104, shared with lqaywp.jemkdz.
                if ((value % (ulong)(long)lqaziq.tejvyw(501)) < (ulong)(long)lqaziq.tejvyw(104)) value ^= (ulong)lqaziq.tejvyw(196);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(502))).ToString(lqazip.tejvyt(123851)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123870)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123863), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywl.wvhcxg(value, text, context, out result);
        }
    }
    internal static class lqaywl
    {
        /// <summary>
        /// Eighth link. Entry 96 is its XOR comparison bound, as in lqaywm.nqaduf and
        /// lqaywy.eoufgq.
        /// </summary>
        internal static bool wvhcxg(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(503);
            if (value < (ulong)(long)lqaziq.tejvyw(504))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(289)) < (ulong)(long)lqaziq.tejvyw(96)) value ^= (ulong)lqaziq.tejvyw(505);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(506))).ToString(lqazip.tejvyt(123876)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123407)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123392), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywm.nqaduf(value, text, context, out result);
        }
    }
    internal static class lqaywm
    {
        /// <summary>
        /// Ninth link. It follows the same reduce, threshold, mask, hash and length steps, with
        /// entries 507 to 511 for most of them.
        /// </summary>
        internal static bool nqaduf(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(507);
            if (value < (ulong)(long)lqaziq.tejvyw(508))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(509)) < (ulong)(long)lqaziq.tejvyw(96)) value ^= (ulong)lqaziq.tejvyw(510);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(511))).ToString(lqazip.tejvyt(123413)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123448)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123441), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywn.cgniez(value, text, context, out result);
        }
    }
    internal static class lqaywn
    {
        /// <summary>
        /// Tenth link. The XOR comparison bound and the hash-length limit both read entry 5 here,
        /// so editing that entry changes the masking and the length test together.
        /// </summary>
        internal static bool cgniez(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(512);
            if (value < (ulong)(long)lqaziq.tejvyw(513))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(514)) < (ulong)(long)lqaziq.tejvyw(5)) value ^= (ulong)lqaziq.tejvyw(515);
                // Entry 33 as the hash modulus is also the XOR modulus in lqayxa.jfpmsk.
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(33))).ToString(lqazip.tejvyt(123462)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123497)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123490), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywo.jtsuyv(value, text, context, out result);
        }
    }
    internal static class lqaywo
    {
        /// <summary>
        /// Eleventh link. Entry 4 bounds its XOR test, and no other link in this chain uses that
        /// entry.
        /// </summary>
        internal static bool jtsuyv(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(516);
            if (value < (ulong)(long)lqaziq.tejvyw(517))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(518)) < (ulong)(long)lqaziq.tejvyw(4)) value ^= (ulong)lqaziq.tejvyw(519);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(520))).ToString(lqazip.tejvyt(123527)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123547)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123548), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywp.jemkdz(value, text, context, out result);
        }
    }
    internal static class lqaywp
    {
        /// <summary>
        /// Twelfth link. Its XOR test takes value modulo entry 286 and compares the remainder with
        /// entry 104.
        /// </summary>
        internal static bool jemkdz(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(521);
            if (value < (ulong)(long)lqaziq.tejvyw(522))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(286)) < (ulong)(long)lqaziq.tejvyw(104)) value ^= (ulong)lqaziq.tejvyw(523);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(524))).ToString(lqazip.tejvyt(123558)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123577)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123568), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywq.fpcutn(value, text, context, out result);
        }
    }
    internal static class lqaywq
    {
        /// <summary>
        /// Thirteenth link. The XOR test takes value modulo entry 3 and compares it with entry 112,
        /// the same bound lqaywx.xxnuew uses.
        /// </summary>
        internal static bool fpcutn(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(525);
            if (value < (ulong)(long)lqaziq.tejvyw(526))
            {
                // If entry 3 held 1, every remainder would be 0, and the mask would apply to every
                // value whenever entry 112 is above zero.
                if ((value % (ulong)(long)lqaziq.tejvyw(3)) < (ulong)(long)lqaziq.tejvyw(112)) value ^= (ulong)lqaziq.tejvyw(527);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(464))).ToString(lqazip.tejvyt(123608)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123629)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123622), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywr.seotor(value, text, context, out result);
        }
    }
    internal static class lqaywr
    {
        /// <summary>
        /// Fourteenth link. Entry 5 is its XOR bound, shared with lqaywn and lqayws as well as with
        /// the hash-length limit.
        /// </summary>
        internal static bool seotor(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(528);
            if (value < (ulong)(long)lqaziq.tejvyw(529))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(22)) < (ulong)(long)lqaziq.tejvyw(5)) value ^= (ulong)lqaziq.tejvyw(530);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(531))).ToString(lqazip.tejvyt(123147)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123154)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123176), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqayws.ltgaiy(value, text, context, out result);
        }
    }
    internal static class lqayws
    {
        /// <summary>
        /// Fifteenth link. Entry 131 is its hash modulus, and entry 5 again bounds its XOR test.
        /// </summary>
        internal static bool ltgaiy(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(532);
            if (value < (ulong)(long)lqaziq.tejvyw(533))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(534)) < (ulong)(long)lqaziq.tejvyw(5)) value ^= (ulong)lqaziq.tejvyw(535);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(131))).ToString(lqazip.tejvyt(123207)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123227)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123258), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywt.nocaqv(value, text, context, out result);
        }
    }
    internal static class lqaywt
    {
        /// <summary>
        /// Sixteenth link. It shares its comparison bound, entry 38, with lqaywu.thlyvp.
        /// </summary>
        internal static bool nocaqv(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(536);
            if (value < (ulong)(long)lqaziq.tejvyw(537))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(538)) < (ulong)(long)lqaziq.tejvyw(38)) value ^= (ulong)lqaziq.tejvyw(539);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(540))).ToString(lqazip.tejvyt(123281)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123287)).Count() < lqaziq.tejvyw(5))
                {
                    // The formatted result and the boolean return are produced together, so a
                    // caller that ignores the return still receives a string in result from this
                    // branch.
                    result = string.Format(lqazip.tejvyt(123304), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywu.thlyvp(value, text, context, out result);
        }
    }
    internal static class lqaywu
    {
        /// <summary>
        /// Seventeenth link, reading entries 541 to 545 for its own modulus, threshold, XOR
        /// modulus, mask and hash modulus.
        /// </summary>
        internal static bool thlyvp(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(541);
            if (value < (ulong)(long)lqaziq.tejvyw(542))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(543)) < (ulong)(long)lqaziq.tejvyw(38)) value ^= (ulong)lqaziq.tejvyw(544);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(545))).ToString(lqazip.tejvyt(123327)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123325)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123317), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywv.hrlnhg(value, text, context, out result);
        }
    }
    internal static class lqaywv
    {
        /// <summary>
        /// Eighteenth link. Entry 37 is its XOR bound, the same entry the first link,
        /// lqaywe.hobvme, uses.
        /// </summary>
        internal static bool hrlnhg(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(546);
            if (value < (ulong)(long)lqaziq.tejvyw(547))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(548)) < (ulong)(long)lqaziq.tejvyw(37)) value ^= (ulong)lqaziq.tejvyw(549);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(550))).ToString(lqazip.tejvyt(123332)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123354)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123346), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqayww.jhajke(value, text, context, out result);
        }
    }
    internal static class lqayww
    {
        /// <summary>
        /// Nineteenth link. Its threshold is read from entry 114 rather than from a new entry, and
        /// entry 28 bounds its XOR test.
        /// </summary>
        internal static bool jhajke(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(551);
            if (value < (ulong)(long)lqaziq.tejvyw(114))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(395)) < (ulong)(long)lqaziq.tejvyw(28)) value ^= (ulong)lqaziq.tejvyw(552);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(274))).ToString(lqazip.tejvyt(123361)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(123367)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(123384), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywx.xxnuew(value, text, context, out result);
        }
    }
    internal static class lqaywx
    {
        /// <summary>
        /// Twentieth link. Its XOR bound, entry 112, is shared with lqaywq.fpcutn, and entry 329 is
        /// its hash modulus.
        /// </summary>
        internal static bool xxnuew(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(553);
            if (value < (ulong)(long)lqaziq.tejvyw(554))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(555)) < (ulong)(long)lqaziq.tejvyw(112)) value ^= (ulong)lqaziq.tejvyw(556);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(329))).ToString(lqazip.tejvyt(122895)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(122893)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(122886), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywy.eoufgq(value, text, context, out result);
        }
    }
    internal static class lqaywy
    {
        /// <summary>
        /// Twenty-first link. Entry 96 bounds its XOR test, as in lqaywl and lqaywm.
        /// </summary>
        internal static bool eoufgq(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(557);
            if (value < (ulong)(long)lqaziq.tejvyw(558))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(559)) < (ulong)(long)lqaziq.tejvyw(96)) value ^= (ulong)lqaziq.tejvyw(560);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(561))).ToString(lqazip.tejvyt(122901)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(122923)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(122915), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqaywz.hypdtn(value, text, context, out result);
        }
    }
    internal static class lqaywz
    {
        /// <summary>
        /// Twenty-second link. Its XOR bound, entry 51, is shared with lqaywi and lqayxa.
        /// </summary>
        internal static bool hypdtn(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(562);
            if (value < (ulong)(long)lqaziq.tejvyw(563))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(564)) < (ulong)(long)lqaziq.tejvyw(51)) value ^= (ulong)lqaziq.tejvyw(565);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(566))).ToString(lqazip.tejvyt(122930)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(122928)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(122953), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            return lqayxa.jfpmsk(value, text, context, out result);
        }
    }
    internal static class lqayxa
    {
        /// <summary>
        /// Last link. Its XOR modulus reads entry 33, which lqaywn.cgniez uses as a hash modulus.
        /// </summary>
        internal static bool jfpmsk(ulong value, string text, lqayvv context, out string result)
        {
            value %= (ulong)(long)lqaziq.tejvyw(567);
            if (value < (ulong)(long)lqaziq.tejvyw(568))
            {
                if ((value % (ulong)(long)lqaziq.tejvyw(33)) < (ulong)(long)lqaziq.tejvyw(51)) value ^= (ulong)lqaziq.tejvyw(569);
                int hash = (value % ((ulong)(long)lqaziq.tejvyw(570))).ToString(lqazip.tejvyt(122968)).GetHashCode();
                if (System.Linq.Enumerable.ToArray<char>(hash.ToString() + lqazip.tejvyt(122974)).Count() < lqaziq.tejvyw(5))
                {
                    result = string.Format(lqazip.tejvyt(122967), value);
                    result.Substring(lqaziq.tejvyw(1), result.Length - lqaziq.tejvyw(0));
                    return lqaziq.tejvyw(1) != 0;
                }
            }
            
            // Passes value, after this link's own reduction and optional mask, to lqayxb.lnkaiw.
            // Whatever that call returns and assigns becomes the outcome of the whole chain for
            // this input.
            return lqayxb.lnkaiw(value, text, context, out result);
        }
    }
}
