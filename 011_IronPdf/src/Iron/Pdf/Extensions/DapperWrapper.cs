/*
 * Pushes a 64-bit seed down a chain of static classes that each hold one method with the same
 * signature and the same steps. Each method takes the seed modulo a value from dapcmb.gkonds. Only
 * when that remainder is under a second looked-up bound can the method XOR it, hash a formatted
 * remainder and, if the hash text plus a dapcma.gkondp suffix is short enough, format the seed
 * into result and stop. Otherwise it passes the remainder, with text and context unchanged, to the
 * next class. Each link therefore works on what the earlier links left behind, and the calls run
 * in this fixed order.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class dapcfl
    {
        /// <summary>
        /// Gets result in one of two ways: this method formats the seed itself, or it takes
        /// whatever string the next link writes into the same out parameter. The tail call assigns
        /// result on the fall-through path, which the compiler requires. None of these steps reads
        /// text or context; they are only carried down the chain.
        /// </summary>
        internal static bool meeakz(ulong seed, string text, dapcaj context, out string result)
        {
            // Reduces the seed to a value from zero up to one less than the divisor, so the later
            // tests and the forwarded value use this remainder rather than the caller's full
            // value. A divisor of zero throws DivideByZeroException here. In an unchecked context,
            // the long-to-ulong cast turns a negative lookup value into a very large divisor
            // instead of failing.
            seed %= (ulong)(long)dapcmb.gkonds(942);
            // A remainder at or above this bound skips the whole branch, so it reaches the next
            // link without any XOR applied.
            if (seed < (ulong)(long)dapcmb.gkonds(943))
            {
                // The XOR applies only when the remainder by a third lookup is below a fourth. For
                // example, with a divisor of 8 and a limit of 4, a seed of 11 (11 % 8 = 3) is
                // XORed while 13 (13 % 8 = 5) is not. The flipped value is both what gets
                // formatted below and what is forwarded, so it can lift the seed above the next
                // link's divisor.
                if (seed % (ulong)(long)dapcmb.gkonds(944) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(945);
                // Hashes the text of yet another remainder, rendered with a dapcma.gkondp format
                // string. On runtimes that randomize string hashing per process,
                // string.GetHashCode can differ between runs, so whether the length test below
                // passes need not repeat from run to run.
                int hash = (seed % (ulong)(long)dapcmb.gkonds(354)).ToString(dapcma.gkondp(172409)).GetHashCode();
                // hash.ToString() yields 1 to 11 characters, from "0" up to "-2147483648", and the
                // suffix adds its own length. Only when the total is below the gkonds(5) lookup
                // does this link produce the result itself.
                if (string.Concat(hash.ToString(), dapcma.gkondp(172415)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    // Formats the seed as it stands after any XOR above. The boolean returned is
                    // just whether the gkonds(1) lookup is nonzero.
                    result = string.Format(dapcma.gkondp(172400), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            // Forwards the reduced and possibly XORed seed, not the caller's original. Changing
            // any divisor or XOR value in this link therefore changes the input every later link
            // sees.
            return dapcfm.hticux(seed, text, context, out result);
        }
    }

    internal static class dapcfm
    {
        /// <summary>
        /// Follows the same steps using lookups 946 to 950. Its input is the previous link's
        /// remainder, so this modulus leaves the seed unchanged whenever that input is already
        /// below the gkonds(946) value.
        /// </summary>
        internal static bool hticux(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(946);
            if (seed < (ulong)(long)dapcmb.gkonds(947))
            {
                // The XOR test here compares against gkonds(2), so at most that many residues out
                // of each gkonds(948)-sized block get flipped.
                if (seed % (ulong)(long)dapcmb.gkonds(948) < (ulong)(long)dapcmb.gkonds(2)) seed ^= (ulong)dapcmb.gkonds(949);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(950)).ToString(dapcma.gkondp(172295)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172293)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172318), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            // On fall-through, passes the reduced seed to dapcfn.duftlm, the third link.
            return dapcfn.duftlm(seed, text, context, out result);
        }
    }

    internal static class dapcfn
    {
        /// <summary>
        /// Same shape again; the XOR test borrows divisor 335 and limit 145 from outside this
        /// link's 951–954 range.
        /// </summary>
        internal static bool duftlm(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(951);
            if (seed < (ulong)(long)dapcmb.gkonds(952))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(335) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(953);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(954)).ToString(dapcma.gkondp(172334)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172332)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172325), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            // Hands off to dapcfo.jotrov with the seed as this link left it.
            return dapcfo.jotrov(seed, text, context, out result);
        }
    }

    internal static class dapcfo
    {
        /// <summary>
        /// Runs the common steps with divisor 955 and bound 956. The XOR constant gkonds(957) is
        /// also used by dapcfr.fxntab, so changing that lookup affects both links.
        /// </summary>
        internal static bool jotrov(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(955);
            if (seed < (ulong)(long)dapcmb.gkonds(956))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(343) < (ulong)(long)dapcmb.gkonds(46)) seed ^= (ulong)dapcmb.gkonds(957);
                // The hash divisor gkonds(958) is shared with dapcge.kdcwmb, so the two links hash
                // remainders by the same value.
                int hash = (seed % (ulong)(long)dapcmb.gkonds(958)).ToString(dapcma.gkondp(172340)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172490)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172492), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfp.yvcmhp(seed, text, context, out result);
        }
    }

    internal static class dapcfp
    {
        /// <summary>
        /// Takes its divisor and bound from 959 and 960. It XORs with gkonds(299) when the
        /// remainder by gkonds(961) is below gkonds(10), then hashes the remainder by gkonds(322).
        /// </summary>
        internal static bool yvcmhp(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(959);
            if (seed < (ulong)(long)dapcmb.gkonds(960))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(961) < (ulong)(long)dapcmb.gkonds(10)) seed ^= (ulong)dapcmb.gkonds(299);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(322)).ToString(dapcma.gkondp(172499)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172497)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172522), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfq.ilpbdx(seed, text, context, out result);
        }
    }

    internal static class dapcfq
    {
        /// <summary>
        /// Uses gkonds(5) both as the XOR threshold and, as in every shown link, as the hash-length
        /// limit. Changing that lookup moves both tests at once.
        /// </summary>
        internal static bool ilpbdx(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(962);
            if (seed < (ulong)(long)dapcmb.gkonds(963))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(964) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(965);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(966)).ToString(dapcma.gkondp(172537)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172543)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172528), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfr.fxntab(seed, text, context, out result);
        }
    }

    internal static class dapcfr
    {
        /// <summary>
        /// The entry bound is gkonds(247) rather than the next index after its divisor 967. Any
        /// remainder at or above that bound goes straight to dapcfs.fdsceg unchanged.
        /// </summary>
        internal static bool fxntab(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(967);
            if (seed < (ulong)(long)dapcmb.gkonds(247))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(968) < (ulong)(long)dapcmb.gkonds(2)) seed ^= (ulong)dapcmb.gkonds(957);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(969)).ToString(dapcma.gkondp(172416)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172422)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172446), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfs.fdsceg(seed, text, context, out result);
        }
    }

    internal static class dapcfs
    {
        /// <summary>
        /// XORs with gkonds(223) when the remainder by gkonds(972) is below gkonds(2), and hashes
        /// the remainder by gkonds(149). dapcgi.nblgfl reuses gkonds(149) as its XOR test divisor.
        /// </summary>
        internal static bool fdsceg(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(970);
            if (seed < (ulong)(long)dapcmb.gkonds(971))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(972) < (ulong)(long)dapcmb.gkonds(2)) seed ^= (ulong)dapcmb.gkonds(223);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(149)).ToString(dapcma.gkondp(172461)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172451)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172453), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcft.slqhxf(seed, text, context, out result);
        }
    }

    internal static class dapcft
    {
        /// <summary>
        /// Same steps with lookups 973 to 977; XOR residues are those below gkonds(4) in each
        /// gkonds(975)-sized block.
        /// </summary>
        internal static bool slqhxf(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(973);
            if (seed < (ulong)(long)dapcmb.gkonds(974))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(975) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(976);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(977)).ToString(dapcma.gkondp(172468)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172106)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172099), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfu.dalxrm(seed, text, context, out result);
        }
    }

    internal static class dapcfu
    {
        /// <summary>
        /// The XOR test limit is gkonds(38), the same limit dapcgd, dapcgf and dapcgi use. The hash
        /// remainder comes from gkonds(272).
        /// </summary>
        internal static bool dalxrm(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(978);
            if (seed < (ulong)(long)dapcmb.gkonds(979))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(980) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(981);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(272)).ToString(dapcma.gkondp(172114)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172112)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172137), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfv.pahkpf(seed, text, context, out result);
        }
    }

    internal static class dapcfv
    {
        /// <summary>
        /// Follows the common pattern with lookups 982 to 986 and an XOR limit of gkonds(8).
        /// </summary>
        internal static bool pahkpf(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(982);
            if (seed < (ulong)(long)dapcmb.gkonds(983))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(984) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(985);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(986)).ToString(dapcma.gkondp(172152)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172158)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172151), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfw.fwqihs(seed, text, context, out result);
        }
    }

    internal static class dapcfw
    {
        /// <summary>
        /// Hashes the remainder by gkonds(56), the value dapcga.mbbifg uses as its XOR test
        /// divisor.
        /// </summary>
        internal static bool fwqihs(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(987);
            if (seed < (ulong)(long)dapcmb.gkonds(988))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(989) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(990);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(56)).ToString(dapcma.gkondp(172039)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172037)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172062), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfx.tigorc(seed, text, context, out result);
        }
    }

    internal static class dapcfx
    {
        /// <summary>
        /// Reduces by gkonds(991) and tests the XOR against gkonds(19) on remainders by gkonds(993)
        /// before hashing.
        /// </summary>
        internal static bool tigorc(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(991);
            if (seed < (ulong)(long)dapcmb.gkonds(992))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(993) < (ulong)(long)dapcmb.gkonds(19)) seed ^= (ulong)dapcmb.gkonds(994);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(995)).ToString(dapcma.gkondp(172077)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172067)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172068), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfy.ldqtfe(seed, text, context, out result);
        }
    }

    internal static class dapcfy
    {
        /// <summary>
        /// Pulls its XOR divisor, XOR constant and hash divisor from outside its own 996–997 range:
        /// 453, 918 and 345.
        /// </summary>
        internal static bool ldqtfe(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(996);
            if (seed < (ulong)(long)dapcmb.gkonds(997))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(453) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(918);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(345)).ToString(dapcma.gkondp(172084)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172234)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172227), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcfz.xjkkyt(seed, text, context, out result);
        }
    }

    internal static class dapcfz
    {
        /// <summary>
        /// Standard steps over lookups 998 to 1002. The XOR applies when the remainder by
        /// gkonds(1000) is below gkonds(10).
        /// </summary>
        internal static bool xjkkyt(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(998);
            if (seed < (ulong)(long)dapcmb.gkonds(999))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1000) < (ulong)(long)dapcmb.gkonds(10)) seed ^= (ulong)dapcmb.gkonds(1001);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(1002)).ToString(dapcma.gkondp(172242)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172240)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172265), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcga.mbbifg(seed, text, context, out result);
        }
    }

    internal static class dapcga
    {
        /// <summary>
        /// XOR test divisor gkonds(56) with limit gkonds(5), and hash divisor gkonds(77). The
        /// result is formatted with dapcma.gkondp(172279).
        /// </summary>
        internal static bool mbbifg(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1003);
            if (seed < (ulong)(long)dapcmb.gkonds(1004))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(56) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(1005);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(77)).ToString(dapcma.gkondp(172280)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172286)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172279), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgb.ntkppc(seed, text, context, out result);
        }
    }

    internal static class dapcgb
    {
        /// <summary>
        /// Same pattern using lookups 1006 to 1010 and an XOR limit of gkonds(8).
        /// </summary>
        internal static bool ntkppc(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1006);
            if (seed < (ulong)(long)dapcmb.gkonds(1007))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1008) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(1009);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(1010)).ToString(dapcma.gkondp(172166)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172164)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172189), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgc.soxini(seed, text, context, out result);
        }
    }

    internal static class dapcgc
    {
        /// <summary>
        /// Takes its XOR test divisor from gkonds(325) and its hash divisor from gkonds(194). The
        /// divisor and bound are 1011 and 1012.
        /// </summary>
        internal static bool soxini(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1011);
            if (seed < (ulong)(long)dapcmb.gkonds(1012))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(325) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(1013);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(194)).ToString(dapcma.gkondp(172204)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172194)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172219), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgd.oapthi(seed, text, context, out result);
        }
    }

    internal static class dapcgd
    {
        /// <summary>
        /// Common steps with lookups 1014 to 1018; the XOR limit is gkonds(38).
        /// </summary>
        internal static bool oapthi(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1014);
            if (seed < (ulong)(long)dapcmb.gkonds(1015))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1016) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(1017);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(1018)).ToString(dapcma.gkondp(172874)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172872)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172865), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcge.kdcwmb(seed, text, context, out result);
        }
    }

    internal static class dapcge
    {
        /// <summary>
        /// The XOR test compares a remainder by gkonds(42) against gkonds(51). If the limit is not
        /// smaller than the divisor, every seed inside the bound is XORed.
        /// </summary>
        internal static bool kdcwmb(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1019);
            if (seed < (ulong)(long)dapcmb.gkonds(1020))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(42) < (ulong)(long)dapcmb.gkonds(51)) seed ^= (ulong)dapcmb.gkonds(1021);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(958)).ToString(dapcma.gkondp(172881)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172887)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172904), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgf.ixcdow(seed, text, context, out result);
        }
    }

    internal static class dapcgf
    {
        /// <summary>
        /// Its XOR constant gkonds(1025) is also the entry bound of the next link, dapcgg.oqhfnd.
        /// Changing that lookup moves both values together.
        /// </summary>
        internal static bool ixcdow(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1022);
            if (seed < (ulong)(long)dapcmb.gkonds(1023))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1024) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(1025);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(362)).ToString(dapcma.gkondp(172927)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172925)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172918), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgg.oqhfnd(seed, text, context, out result);
        }
    }

    internal static class dapcgg
    {
        /// <summary>
        /// Entry bound is gkonds(1025), shared with the XOR constant of the previous link. Seeds at
        /// or above it go straight to dapcgh.yrahxe.
        /// </summary>
        internal static bool oqhfnd(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1026);
            if (seed < (ulong)(long)dapcmb.gkonds(1025))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1027) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(1028);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(1029)).ToString(dapcma.gkondp(172805)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172827)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172829), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgh.yrahxe(seed, text, context, out result);
        }
    }

    internal static class dapcgh
    {
        /// <summary>
        /// Same steps with lookups 1030 to 1034 and an XOR limit of gkonds(10).
        /// </summary>
        internal static bool yrahxe(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1030);
            if (seed < (ulong)(long)dapcmb.gkonds(1031))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(1032) < (ulong)(long)dapcmb.gkonds(10)) seed ^= (ulong)dapcmb.gkonds(1033);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(1034)).ToString(dapcma.gkondp(172844)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(172834)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172859), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            return dapcgi.nblgfl(seed, text, context, out result);
        }
    }

    internal static class dapcgi
    {
        /// <summary>
        /// XOR test divisor gkonds(149), shared with dapcfs.fdsceg's hash divisor, and limit
        /// gkonds(38). The hash uses the remainder by gkonds(939).
        /// </summary>
        internal static bool nblgfl(ulong seed, string text, dapcaj context, out string result)
        {
            seed %= (ulong)(long)dapcmb.gkonds(1035);
            if (seed < (ulong)(long)dapcmb.gkonds(1036))
            {
                if (seed % (ulong)(long)dapcmb.gkonds(149) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(1037);
                int hash = (seed % (ulong)(long)dapcmb.gkonds(939)).ToString(dapcma.gkondp(173002)).GetHashCode();
                if (string.Concat(hash.ToString(), dapcma.gkondp(173000)).ToArray().Count() < dapcmb.gkonds(5))
                {
                    result = string.Format(dapcma.gkondp(172993), seed); result.Substring(dapcmb.gkonds(1), result.Length - dapcmb.gkonds(0)); return dapcmb.gkonds(1) != 0;
                }
            }
            // Last shown hand-off: the reduced seed, text, context and the out result go to
            // dapcgj.pclrid, and its return value becomes this method's.
            return dapcgj.pclrid(seed, text, context, out result);
        }
    }
}
