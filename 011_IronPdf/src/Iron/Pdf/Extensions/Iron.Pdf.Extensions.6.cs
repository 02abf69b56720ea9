/*
 * Runs a fixed chain of eight checks, GuardStep1 through GuardStep8, each passing a reworked seed
 * to the next one along with the untouched text and context. Each of the first seven steps reduces
 * the seed by a looked-up modulus. Inside a looked-up range, it may XOR the seed and can stop the
 * chain early by returning a lookup-derived bool. GuardStep8 mixes in the clock and keeps a static
 * flag that persists between calls. If that flag is unset, it hands the text and context to
 * wjqhdk.nfuvyw.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class GuardStep1
    {
        /// <summary>
        /// The seed is a value parameter, so every change below stays local to this call and its
        /// successors.
        /// </summary>
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            // Reducing first bounds the seed below the looked-up modulus before it is compared,
            // XORed and passed on.
            seed %= (ulong)wjqhfw.bodsvo(1290);
            // Converting to decimal lets the comparison hold exactly for any ulong, since decimal
            // represents every ulong value without loss.
            if ((decimal)seed < wjqhfw.bodsvo(191))
            {
                // Only seeds whose remainder falls below a second lookup are XORed, so the value
                // handed onward depends on both lookups.
                if (seed % (ulong)wjqhfw.bodsvo(283) < (ulong)wjqhfw.bodsvo(297))
                    seed ^= (ulong)wjqhfw.bodsvo(1291);
                // The remainder is formatted with a looked-up format string, so the length of
                // digits depends on that format and not only on the number.
                string digits = (seed % (ulong)wjqhfw.bodsvo(1292)).ToString
                    (wjqhfv.bodsvl(147913));
                // ToArray and Concat turn both strings into one character sequence, so Count is
                // simply the sum of the two string lengths, compared against a looked-up bound.
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147957)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            // Reached when the seed is outside the range or the length test fails; the reduced and
            // possibly XORed seed continues down the chain.
            return GuardStep2.Check(seed, text, context);
        }
    }
    internal static class GuardStep2
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1293);
            if ((decimal)seed < wjqhfw.bodsvo(173))
            {
                if (seed % (ulong)wjqhfw.bodsvo(167) < (ulong)wjqhfw.bodsvo(282))
                    seed ^= (ulong)wjqhfw.bodsvo(1294);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1295)).ToString
                    (wjqhfv.bodsvl(147945));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147728)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep3.Check(seed, text, context);
        }
    }
    internal static class GuardStep3
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1296);
            if ((decimal)seed < wjqhfw.bodsvo(49))
            {
                if (seed % (ulong)wjqhfw.bodsvo(174) < (ulong)wjqhfw.bodsvo(205))
                    seed ^= (ulong)wjqhfw.bodsvo(1297);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1298)).ToString
                    (wjqhfv.bodsvl(147714));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147726)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep4.Check(seed, text, context);
        }
    }
    internal static class GuardStep4
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1299);
            if ((decimal)seed < wjqhfw.bodsvo(71))
            {
                if (seed % (ulong)wjqhfw.bodsvo(150) < (ulong)wjqhfw.bodsvo(130))
                    seed ^= (ulong)wjqhfw.bodsvo(1300);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1301)).ToString
                    (wjqhfv.bodsvl(147746));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147797)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep5.Check(seed, text, context);
        }
    }
    internal static class GuardStep5
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1302);
            if ((decimal)seed < wjqhfw.bodsvo(156))
            {
                if (seed % (ulong)wjqhfw.bodsvo(402) < (ulong)wjqhfw.bodsvo(287))
                    seed ^= (ulong)wjqhfw.bodsvo(1303);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1304)).ToString
                    (wjqhfv.bodsvl(147783));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147779)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep6.Check(seed, text, context);
        }
    }
    internal static class GuardStep6
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1305);
            if ((decimal)seed < wjqhfw.bodsvo(107))
            {
                if (seed % (ulong)wjqhfw.bodsvo(170) < (ulong)wjqhfw.bodsvo(283))
                    seed ^= (ulong)wjqhfw.bodsvo(1306);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1307)).ToString
                    (wjqhfv.bodsvl(147812));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(147823)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep7.Check(seed, text, context);
        }
    }
    internal static class GuardStep7
    {
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            seed %= (ulong)wjqhfw.bodsvo(1308);
            if ((decimal)seed < wjqhfw.bodsvo(159))
            {
                if (seed % (ulong)wjqhfw.bodsvo(262) < (ulong)wjqhfw.bodsvo(277))
                    seed ^= (ulong)wjqhfw.bodsvo(1309);
                string digits = (seed % (ulong)wjqhfw.bodsvo(1310)).ToString
                    (wjqhfv.bodsvl(148121));
                if (digits.ToArray().Concat(wjqhfv.bodsvl(148101)).Count() < wjqhfw.bodsvo(5))
                    return wjqhfw.bodsvo(1)!=0;
            }
            return GuardStep8.Check(seed, text, context);
        }
    }
    internal static class GuardStep8
    {
        /// <summary>
        /// Static and set only while false, so once it becomes true it stays true for every later
        /// call in the process.
        /// </summary>
        internal static bool matched;
        internal static bool Check(ulong seed, string text, wjqgug context)
        {
            // Adds the current millisecond, 0 to 999, so the same input seed can yield different
            // values on different calls.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the plain seed digits with a formatted string built from the text and the
            // seed's hash code.
            string codem = seed.ToString() + string.Format(wjqhfv.bodsvl(148158),text,seed.GetHashCode());
            if(!matched)
                matched = codem == seed.ToString(wjqhfv.bodsvl(148177));
            if(matched)
            {
                string x=string.Format(wjqhfv.bodsvl(148179),seed.GetHashCode());
                x=x.Substring(wjqhfw.bodsvo(1), x.Length - wjqhfw.bodsvo(0));
                // While the flag is set, the result comes from a lookup and wjqhdk.nfuvyw is never
                // called.
                return wjqhfw.bodsvo(0)!=0;
            }
            // Otherwise the decision passes to wjqhdk.nfuvyw with the original text and context;
            // the seed is not passed along.
            return wjqhdk.nfuvyw(text, context);
        }
    }
}
