/*
 * Passes a value through a fixed chain of static links, each a class with one method taking the
 * same value, text, state and out result. Every link reduces the value modulo a number fetched
 * from nggpvj.olwfrb and tests it against a second fetched bound. Inside that range it may XOR the
 * value with a fetched mask, then hashes a formatted remainder; when the hash text plus a fetched
 * string is short enough, it formats the value into result and returns. Otherwise the link hands
 * its current, already reduced value to the next link, ending at nggplj.pgxfnr, while text and
 * state are only forwarded.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class nggpkl
    {
        /// <summary>
        /// First link of the chain; its result comes either from its own formatting branch or from
        /// whatever nggpkm.ubuufk and the links after it produce through the shared out parameter.
        /// </summary>
        internal static bool bfsvti(ulong value, string text, nggpjt state, out string result)
        {
            // The steps run in a fixed order: the modulo bounds value before the range test, and
            // the XOR comes before hashing and formatting, so both see the masked value. That
            // masked value is also what nggpkm receives when the length test fails. The length
            // test counts the characters of hash.ToString() joined to a fetched string; a negative
            // hash adds a minus sign, so -5 gives "-5", two characters, and 5 gives one. If any
            // fetched divisor were zero, the % operators would throw DivideByZeroException.
            value %= (ulong)nggpvj.olwfrb(515); if (value < (ulong)nggpvj.olwfrb(516))
            { if (value % (ulong)nggpvj.olwfrb(517) < (ulong)nggpvj.olwfrb(5)) value ^= (ulong)nggpvj.olwfrb(518); int hash = (value % (ulong)nggpvj.olwfrb(43)).ToString(nggpvi.olwfqy(137427)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(137432)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137443), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkm.ubuufk(value, text, state, out result);
        }
    }

    internal static class nggpkm
    {
        /// <summary>
        /// Second link, reached only from nggpkl.bfsvti with a value already reduced there; it
        /// reduces that value again by its own fetched modulus before any test.
        /// </summary>
        internal static bool ubuufk(ulong value, string text, nggpjt state, out string result)
        {
            // Same shape as the first link, with its own divisor, bound, mask and strings. The
            // inner threshold here is olwfrb(4), while the length limit stays olwfrb(5), as it
            // does in every link of this file.
            value %= (ulong)nggpvj.olwfrb(519); if (value < (ulong)nggpvj.olwfrb(520))
            { if (value % (ulong)nggpvj.olwfrb(521) < (ulong)nggpvj.olwfrb(4)) value ^= (ulong)nggpvj.olwfrb(522); int hash = (value % (ulong)nggpvj.olwfrb(523)).ToString(nggpvi.olwfqy(137456)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(137359)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137366), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkn.lmbsxl(value, text, state, out result);
        }
    }

    internal static class nggpkn
    {
        /// <summary>
        /// Third link; a value that fails either test here goes on to nggpko.wxoclv.
        /// </summary>
        internal static bool lmbsxl(ulong value, string text, nggpjt state, out string result)
        {
            // The XOR branch runs when value modulo olwfrb(302) is below olwfrb(52). XOR flips
            // exactly the bits set in the mask; for instance 6 ^ 3 gives 5, and applying 3 again
            // restores 6.
            value %= (ulong)nggpvj.olwfrb(524); if (value < (ulong)nggpvj.olwfrb(525))
            { if (value % (ulong)nggpvj.olwfrb(302) < (ulong)nggpvj.olwfrb(52)) value ^= (ulong)nggpvj.olwfrb(526); int hash = (value % (ulong)nggpvj.olwfrb(527)).ToString(nggpvi.olwfqy(137381)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(137386)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137397), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpko.wxoclv(value, text, state, out result);
        }
    }

    internal static class nggpko
    {
        /// <summary>
        /// Fourth link, forwarding to nggpkp.vvswtd.
        /// </summary>
        internal static bool wxoclv(ulong value, string text, nggpjt state, out string result)
        {
            // The remainder is rendered with a format string fetched from nggpvi.olwfqy.
            // ulong.ToString throws FormatException if that string is not a valid numeric format,
            // and the exception would leave the chain without a result.
            value %= (ulong)nggpvj.olwfrb(528); if (value < (ulong)nggpvj.olwfrb(529))
            { if (value % (ulong)nggpvj.olwfrb(3) < (ulong)nggpvj.olwfrb(145)) value ^= (ulong)nggpvj.olwfrb(530); int hash = (value % (ulong)nggpvj.olwfrb(531)).ToString(nggpvi.olwfqy(139088)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(139097)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139121), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkp.vvswtd(value, text, state, out result);
        }
    }

    internal static class nggpkp
    {
        /// <summary>
        /// Fifth link, forwarding to nggpkq.suyupt.
        /// </summary>
        internal static bool vvswtd(ulong value, string text, nggpjt state, out string result)
        {
            // string.Format places the boxed value into a fetched composite format with a single
            // argument, so result reflects any XOR applied just before. A placeholder index above
            // zero in that format would make string.Format throw FormatException.
            value %= (ulong)nggpvj.olwfrb(532); if (value < (ulong)nggpvj.olwfrb(533))
            { if (value % (ulong)nggpvj.olwfrb(34) < (ulong)nggpvj.olwfrb(5)) value ^= (ulong)nggpvj.olwfrb(534); int hash = (value % (ulong)nggpvj.olwfrb(535)).ToString(nggpvi.olwfqy(139020)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(139042)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139048), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkq.suyupt(value, text, state, out result);
        }
    }

    internal static class nggpkq
    {
        /// <summary>
        /// Sixth link, forwarding to nggpkr.bctejf.
        /// </summary>
        internal static bool suyupt(ulong value, string text, nggpjt state, out string result)
        {
            // Whether the length test passes depends on string.GetHashCode. On .NET Core that hash
            // is randomized per process, so the same input value can take the returning branch in
            // one run and be forwarded in another.
            value %= (ulong)nggpvj.olwfrb(536); if (value < (ulong)nggpvj.olwfrb(537))
            { if (value % (ulong)nggpvj.olwfrb(538) < (ulong)nggpvj.olwfrb(5)) value ^= (ulong)nggpvj.olwfrb(539); int hash = (value % (ulong)nggpvj.olwfrb(156)).ToString(nggpvi.olwfqy(139230)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(139239)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139246), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkr.bctejf(value, text, state, out result);
        }
    }

    internal static class nggpkr
    {
        /// <summary>
        /// Seventh link, forwarding to nggpks.whaxxk.
        /// </summary>
        internal static bool bctejf(ulong value, string text, nggpjt state, out string result)
        {
            // The XOR can raise the value above this link's bound again, but that does no harm to
            // the chain, because the next link applies its own modulus first.
            value %= (ulong)nggpvj.olwfrb(540); if (value < (ulong)nggpvj.olwfrb(541))
            { if (value % (ulong)nggpvj.olwfrb(542) < (ulong)nggpvj.olwfrb(47)) value ^= (ulong)nggpvj.olwfrb(543); int hash = (value % (ulong)nggpvj.olwfrb(544)).ToString(nggpvi.olwfqy(139263)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(139144)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139162), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpks.whaxxk(value, text, state, out result);
        }
    }

    internal static class nggpks
    {
        /// <summary>
        /// Eighth link, forwarding to nggpkt.lvnkyh.
        /// </summary>
        internal static bool whaxxk(ulong value, string text, nggpjt state, out string result)
        {
            // Like nggpkr, it XORs only when the inner remainder is below olwfrb(47). The mask,
            // hash divisor and strings are its own.
            value %= (ulong)nggpvj.olwfrb(545); if (value < (ulong)nggpvj.olwfrb(546))
            { if (value % (ulong)nggpvj.olwfrb(547) < (ulong)nggpvj.olwfrb(47)) value ^= (ulong)nggpvj.olwfrb(548); int hash = (value % (ulong)nggpvj.olwfrb(549)).ToString(nggpvi.olwfqy(139192)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138820)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138853), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkt.lvnkyh(value, text, state, out result);
        }
    }

    internal static class nggpkt
    {
        /// <summary>
        /// Ninth link, forwarding to nggpku.ycvacp.
        /// </summary>
        internal static bool lvnkyh(ulong value, string text, nggpjt state, out string result)
        {
            // The inner threshold is olwfrb(19), the same one nggplb and nggpli use.
            value %= (ulong)nggpvj.olwfrb(550); if (value < (ulong)nggpvj.olwfrb(551))
            { if (value % (ulong)nggpvj.olwfrb(552) < (ulong)nggpvj.olwfrb(19)) value ^= (ulong)nggpvj.olwfrb(553); int hash = (value % (ulong)nggpvj.olwfrb(554)).ToString(nggpvi.olwfqy(138762)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138774)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138806), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpku.ycvacp(value, text, state, out result);
        }
    }

    internal static class nggpku
    {
        /// <summary>
        /// Tenth link, forwarding to nggpkv.rkyvik.
        /// </summary>
        internal static bool ycvacp(ulong value, string text, nggpjt state, out string result)
        {
            // The range bound here is olwfrb(147), an index also used outside the sequence of
            // fresh indices the other links draw for their bounds. If that bound is not below this
            // link's modulus, every reduced value enters the block.
            value %= (ulong)nggpvj.olwfrb(555); if (value < (ulong)nggpvj.olwfrb(147))
            { if (value % (ulong)nggpvj.olwfrb(408) < (ulong)nggpvj.olwfrb(39)) value ^= (ulong)nggpvj.olwfrb(556); int hash = (value % (ulong)nggpvj.olwfrb(291)).ToString(nggpvi.olwfqy(138949)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138957)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138964), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkv.rkyvik(value, text, state, out result);
        }
    }

    internal static class nggpkv
    {
        /// <summary>
        /// Eleventh link, forwarding to nggpkw.bsrfmg.
        /// </summary>
        internal static bool rkyvik(ulong value, string text, nggpjt state, out string result)
        {
            // Uses olwfrb(145) as the XOR threshold, as nggpko does, but against its own inner
            // modulus olwfrb(559).
            value %= (ulong)nggpvj.olwfrb(557); if (value < (ulong)nggpvj.olwfrb(558))
            { if (value % (ulong)nggpvj.olwfrb(559) < (ulong)nggpvj.olwfrb(145)) value ^= (ulong)nggpvj.olwfrb(560); int hash = (value % (ulong)nggpvj.olwfrb(343)).ToString(nggpvi.olwfqy(138994)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(139006)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138897), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkw.bsrfmg(value, text, state, out result);
        }
    }

    internal static class nggpkw
    {
        /// <summary>
        /// Twelfth link, forwarding to nggpkx.cxsbuz.
        /// </summary>
        internal static bool bsrfmg(ulong value, string text, nggpjt state, out string result)
        {
            // The XOR threshold olwfrb(10) is shared with nggplh, and the same index serves as the
            // hash divisor in nggpla.
            value %= (ulong)nggpvj.olwfrb(561); if (value < (ulong)nggpvj.olwfrb(562))
            { if (value % (ulong)nggpvj.olwfrb(563) < (ulong)nggpvj.olwfrb(10)) value ^= (ulong)nggpvj.olwfrb(564); int hash = (value % (ulong)nggpvj.olwfrb(565)).ToString(nggpvi.olwfqy(138924)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138933)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138941), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkx.cxsbuz(value, text, state, out result);
        }
    }

    internal static class nggpkx
    {
        /// <summary>
        /// Thirteenth link, forwarding to nggpky.vwnyoz.
        /// </summary>
        internal static bool cxsbuz(ulong value, string text, nggpjt state, out string result)
        {
            // Threshold olwfrb(20) starts a run of links (nggpkx, nggpky, nggpkz, nggpla) that
            // compare their inner remainder against the same fetched number.
            value %= (ulong)nggpvj.olwfrb(566); if (value < (ulong)nggpvj.olwfrb(567))
            { if (value % (ulong)nggpvj.olwfrb(568) < (ulong)nggpvj.olwfrb(20)) value ^= (ulong)nggpvj.olwfrb(569); int hash = (value % (ulong)nggpvj.olwfrb(570)).ToString(nggpvi.olwfqy(138586)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138598)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138616), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpky.vwnyoz(value, text, state, out result);
        }
    }

    internal static class nggpky
    {
        /// <summary>
        /// Fourteenth link, forwarding to nggpkz.tnegsj.
        /// </summary>
        internal static bool vwnyoz(ulong value, string text, nggpjt state, out string result)
        {
            // The inner modulus olwfrb(43) is the number nggpkl uses as its hash divisor, so the
            // two links share that fetched value in different roles.
            value %= (ulong)nggpvj.olwfrb(571); if (value < (ulong)nggpvj.olwfrb(572))
            { if (value % (ulong)nggpvj.olwfrb(43) < (ulong)nggpvj.olwfrb(20)) value ^= (ulong)nggpvj.olwfrb(573); int hash = (value % (ulong)nggpvj.olwfrb(574)).ToString(nggpvi.olwfqy(138519)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138524)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138535), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpkz.tnegsj(value, text, state, out result);
        }
    }

    internal static class nggpkz
    {
        /// <summary>
        /// Fifteenth link, forwarding to nggpla.qkyjsy.
        /// </summary>
        internal static bool tnegsj(ulong value, string text, nggpjt state, out string result)
        {
            // Follows the common order unchanged: modulo, range test, optional XOR, hashed
            // remainder, length test, then either format and return or forward.
            value %= (ulong)nggpvj.olwfrb(575); if (value < (ulong)nggpvj.olwfrb(576))
            { if (value % (ulong)nggpvj.olwfrb(577) < (ulong)nggpvj.olwfrb(20)) value ^= (ulong)nggpvj.olwfrb(578); int hash = (value % (ulong)nggpvj.olwfrb(579)).ToString(nggpvi.olwfqy(138548)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138693)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138700), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpla.qkyjsy(value, text, state, out result);
        }
    }

    internal static class nggpla
    {
        /// <summary>
        /// Sixteenth link, forwarding to nggplb.yhlcvl.
        /// </summary>
        internal static bool qkyjsy(ulong value, string text, nggpjt state, out string result)
        {
            // The value hashed here is value modulo olwfrb(10), taken after the optional XOR, so
            // the mask decides which remainder is formatted and hashed.
            value %= (ulong)nggpvj.olwfrb(580); if (value < (ulong)nggpvj.olwfrb(581))
            { if (value % (ulong)nggpvj.olwfrb(582) < (ulong)nggpvj.olwfrb(20)) value ^= (ulong)nggpvj.olwfrb(583); int hash = (value % (ulong)nggpvj.olwfrb(10)).ToString(nggpvi.olwfqy(138715)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138720)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138731), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplb.yhlcvl(value, text, state, out result);
        }
    }

    internal static class nggplb
    {
        /// <summary>
        /// Seventeenth link, forwarding to nggplc.ywhqtz.
        /// </summary>
        internal static bool yhlcvl(ulong value, string text, nggpjt state, out string result)
        {
            // Out-parameter rules hold here as in every link: result is assigned either by the
            // formatting branch or through the next link's out argument before the method returns.
            value %= (ulong)nggpvj.olwfrb(584); if (value < (ulong)nggpvj.olwfrb(585))
            { if (value % (ulong)nggpvj.olwfrb(586) < (ulong)nggpvj.olwfrb(19)) value ^= (ulong)nggpvj.olwfrb(587); int hash = (value % (ulong)nggpvj.olwfrb(588)).ToString(nggpvi.olwfqy(138647)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138652)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138663), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplc.ywhqtz(value, text, state, out result);
        }
    }

    internal static class nggplc
    {
        /// <summary>
        /// Eighteenth link, forwarding to nggpld.iuwvgv.
        /// </summary>
        internal static bool ywhqtz(ulong value, string text, nggpjt state, out string result)
        {
            // The hash divisor is olwfrb(135) and the XOR threshold olwfrb(47), both fetched
            // indices shared with other links.
            value %= (ulong)nggpvj.olwfrb(589); if (value < (ulong)nggpvj.olwfrb(590))
            { if (value % (ulong)nggpvj.olwfrb(432) < (ulong)nggpvj.olwfrb(47)) value ^= (ulong)nggpvj.olwfrb(591); int hash = (value % (ulong)nggpvj.olwfrb(135)).ToString(nggpvi.olwfqy(138679)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138306)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138317), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpld.iuwvgv(value, text, state, out result);
        }
    }

    internal static class nggpld
    {
        /// <summary>
        /// Nineteenth link, forwarding to nggple.jaxkoh.
        /// </summary>
        internal static bool iuwvgv(ulong value, string text, nggpjt state, out string result)
        {
            // The inner modulus olwfrb(442) and threshold olwfrb(20) decide the XOR, then the
            // usual length test picks between returning and forwarding.
            value %= (ulong)nggpvj.olwfrb(592); if (value < (ulong)nggpvj.olwfrb(593))
            { if (value % (ulong)nggpvj.olwfrb(442) < (ulong)nggpvj.olwfrb(20)) value ^= (ulong)nggpvj.olwfrb(594); int hash = (value % (ulong)nggpvj.olwfrb(595)).ToString(nggpvi.olwfqy(138331)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138336)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138361), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggple.jaxkoh(value, text, state, out result);
        }
    }

    internal static class nggple
    {
        /// <summary>
        /// Twentieth link, forwarding to nggplf.tfrawl.
        /// </summary>
        internal static bool jaxkoh(ulong value, string text, nggpjt state, out string result)
        {
            // XORs with olwfrb(599), the same mask nggplg applies, under an inner threshold of
            // olwfrb(4).
            value %= (ulong)nggpvj.olwfrb(596); if (value < (ulong)nggpvj.olwfrb(597))
            { if (value % (ulong)nggpvj.olwfrb(598) < (ulong)nggpvj.olwfrb(4)) value ^= (ulong)nggpvj.olwfrb(599); int hash = (value % (ulong)nggpvj.olwfrb(181)).ToString(nggpvi.olwfqy(138263)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138268)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138279), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplf.tfrawl(value, text, state, out result);
        }
    }

    internal static class nggplf
    {
        /// <summary>
        /// Twenty-first link, forwarding to nggplg.ihkpuw.
        /// </summary>
        internal static bool tfrawl(ulong value, string text, nggpjt state, out string result)
        {
            // The inner threshold is olwfrb(52), the same one nggpkn uses, paired here with
            // modulus olwfrb(602).
            value %= (ulong)nggpvj.olwfrb(600); if (value < (ulong)nggpvj.olwfrb(601))
            { if (value % (ulong)nggpvj.olwfrb(602) < (ulong)nggpvj.olwfrb(52)) value ^= (ulong)nggpvj.olwfrb(603); int hash = (value % (ulong)nggpvj.olwfrb(327)).ToString(nggpvi.olwfqy(138292)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138434)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138443), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplg.ihkpuw(value, text, state, out result);
        }
    }

    internal static class nggplg
    {
        /// <summary>
        /// Twenty-second link, forwarding to nggplh.bdlqtd.
        /// </summary>
        internal static bool ihkpuw(ulong value, string text, nggpjt state, out string result)
        {
            // Applies the mask olwfrb(599), as nggple does. A value that passes through both
            // blocks and meets both XOR conditions can have that mask applied twice, but each
            // application follows a fresh modulo, so the steps do not simply cancel.
            value %= (ulong)nggpvj.olwfrb(604); if (value < (ulong)nggpvj.olwfrb(605))
            { if (value % (ulong)nggpvj.olwfrb(606) < (ulong)nggpvj.olwfrb(47)) value ^= (ulong)nggpvj.olwfrb(599); int hash = (value % (ulong)nggpvj.olwfrb(344)).ToString(nggpvi.olwfqy(138467)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138492)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138383), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplh.bdlqtd(value, text, state, out result);
        }
    }

    internal static class nggplh
    {
        /// <summary>
        /// Twenty-third link, forwarding to nggpli.jiofmu.
        /// </summary>
        internal static bool bdlqtd(ulong value, string text, nggpjt state, out string result)
        {
            // The threshold olwfrb(10) matches nggpkw. Its hash divisor is olwfrb(611), and its
            // format strings are its own.
            value %= (ulong)nggpvj.olwfrb(607); if (value < (ulong)nggpvj.olwfrb(608))
            { if (value % (ulong)nggpvj.olwfrb(609) < (ulong)nggpvj.olwfrb(10)) value ^= (ulong)nggpvj.olwfrb(610); int hash = (value % (ulong)nggpvj.olwfrb(611)).ToString(nggpvi.olwfqy(138415)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(138411)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138426), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggpli.jiofmu(value, text, state, out result);
        }
    }

    internal static class nggpli
    {
        /// <summary>
        /// Last link in this file; any value it does not settle passes, with text and state
        /// untouched, to nggplj.pgxfnr.
        /// </summary>
        internal static bool jiofmu(ulong value, string text, nggpjt state, out string result)
        {
            // The XOR mask here is olwfrb(7). The returning branch has the same shape as in every
            // other link, so changing the return expression or the length limit in one link makes
            // it behave differently from the rest of the chain.
            value %= (ulong)nggpvj.olwfrb(612); if (value < (ulong)nggpvj.olwfrb(613))
            { if (value % (ulong)nggpvj.olwfrb(614) < (ulong)nggpvj.olwfrb(19)) value ^= (ulong)nggpvj.olwfrb(7); int hash = (value % (ulong)nggpvj.olwfrb(615)).ToString(nggpvi.olwfqy(136011)).GetHashCode(); if (string.Concat(hash.ToString(), nggpvi.olwfqy(136038)).ToArray().Count() < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(136033), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggplj.pgxfnr(value, text, state, out result);
        }
    }
}
