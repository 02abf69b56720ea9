/*
 * Runs a license-key check as a chain of static classes. seytqb.kcnqsl starts the chain with a
 * fixed seed and turns any exception into a licensing exception. Each of seytqc, seytqd, seytqe
 * and seytqf reduces the seed, may flip bits in it, and then either returns a result or passes the
 * seed and key to the next class. seytqa.btvxmp is a separate entry that keeps a static flag; once
 * the flag is set, later calls return early with a message, and until then each call defers to
 * seytrb.jgdunc.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Resources;
using System.Reflection;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal static class seytqa
    {
        /// <summary>
        /// Static and never reset here, so once set to true every later btvxmp call takes the early
        /// return.
        /// </summary>
        internal static bool vwlwvb;
        internal static bool btvxmp(ulong seed, string key, string product, System.Reflection.Assembly assembly, out string message)
        {
            // Adding the current millisecond (0 to 999) changes the seed from call to call; for
            // example, seed 1000 at millisecond 250 becomes 1250. Casts wrap in the default
            // unchecked context.
            long num = (long)seed + System.DateTime.Now.Millisecond;
            seed = (ulong)num;
            // Slots left unassigned stay null, and string.Concat treats null elements as empty
            // strings.
            string[] array = new string[seyvvw.vgnykc(29)];
            array[seyvvw.vgnykc(0)] = seed.ToString();
            array[seyvvw.vgnykc(1)] = seyvvz.vgnykm("", 57746);
            array[seyvvw.vgnykc(6)] = key;
            array[seyvvw.vgnykc(7)] = product;
            array[seyvvw.vgnykc(2)] = seyvvz.vgnykm("", 60123);
            string text = string.Concat(array);
            // The comparison runs only while the flag is false, so one match latches it for the
            // lifetime of the static field.
            if (!vwlwvb)
            {
                vwlwvb = text == seed.ToString(seyvvz.vgnykm("", 58268));
            }
            if (vwlwvb)
            {
                message = string.Concat(product, seyvvz.vgnykm("", 58745));
                return seyvvw.vgnykc(1) != 0;
            }
            // Without the flag, the result and the message come from seytrb.jgdunc.
            return seytrb.jgdunc(key, product, assembly, out message);
        }
    }
    internal static class seytqb
    {
        public static bool kcnqsl(string licenseKey, string product, System.Reflection.Assembly assembly)
        {
            try
            {
                // The chain always starts from the same fixed seed, and licenseKey travels
                // unchanged to each step.
                return seytqc.xpqnxp((ulong)seyvvw.vgnykc(3709), licenseKey);
            }
            catch (Exception ex)
            {
                // A null message becomes empty so that Trim cannot throw a second exception.
                string text = ex.Message;
                if (text == null)
                {
                    text = "";
                }
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(text.Trim());
                // This line is reached only if Throw returns, and it keeps the catch block from
                // ending without a value.
                throw new Exception(seyvvz.vgnykm("", 59165));
            }
        }
    }
    internal static class seytqc
    {
        internal static bool xpqnxp(ulong seed, string licenseKey)
        {
            // Each step in the chain repeats one pattern: reduce the seed by a modulus, test it
            // against a bound, optionally XOR it, and test the character count of a formatted
            // string.
            seed = seed % (ulong)seyvvw.vgnykc(3710);
            if ((decimal)seed < new decimal(seyvvw.vgnykc(119)))
            {
                ulong remainder = seed % (ulong)seyvvw.vgnykc(71);
                long limit = seyvvw.vgnykc(124);
                if (remainder < (ulong)limit)
                {
                    // The XOR is applied only when the remainder falls under the limit, so the
                    // seed passed on depends on that branch.
                    seed ^= (ulong)seyvvw.vgnykc(3711);
                }
                ulong check = seed % (ulong)seyvvw.vgnykc(3712);
                // The ToArray count is the number of characters in the formatted check value plus
                // the appended suffix.
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(check.ToString(seyvvz.vgnykm("", 62489)), seyvvz.vgnykm("", 61245)))) < seyvvw.vgnykc(7))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            // The seed may have been reduced and XORed before it is passed on, and the next step
            // reduces it again.
            return seytqd.wtbxfd(seed, licenseKey);
        }
    }
    internal static class seytqd
    {
        internal static bool wtbxfd(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)seyvvw.vgnykc(3713);
            if ((decimal)seed < new decimal(seyvvw.vgnykc(69)))
            {
                ulong remainder = seed % (ulong)seyvvw.vgnykc(3045);
                long limit = seyvvw.vgnykc(168);
                if (remainder < (ulong)limit)
                {
                    seed ^= (ulong)seyvvw.vgnykc(3714);
                }
                ulong check = seed % (ulong)seyvvw.vgnykc(3715);
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(check.ToString(seyvvz.vgnykm("", 62804)), seyvvz.vgnykm("", 57585)))) < seyvvw.vgnykc(7))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            // The hand-off uses the seed this step has already reduced.
            return seytqe.hqhuml(seed, licenseKey);
        }
    }
    internal static class seytqe
    {
        internal static bool hqhuml(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)seyvvw.vgnykc(3716);
            if ((decimal)seed < new decimal(seyvvw.vgnykc(165)))
            {
                ulong remainder = seed % (ulong)seyvvw.vgnykc(2653);
                long limit = seyvvw.vgnykc(41);
                if (remainder < (ulong)limit)
                {
                    seed ^= (ulong)seyvvw.vgnykc(3717);
                }
                ulong check = seed % (ulong)seyvvw.vgnykc(3718);
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(check.ToString(seyvvz.vgnykm("", 58125)), seyvvz.vgnykm("", 58419)))) < seyvvw.vgnykc(7))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            return seytqf.qcnfdn(seed, licenseKey);
        }
    }
    internal static class seytqf
    {
        internal static bool qcnfdn(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)seyvvw.vgnykc(3719);
            if ((decimal)seed < new decimal(seyvvw.vgnykc(37)))
            {
                ulong remainder = seed % (ulong)seyvvw.vgnykc(2660);
                long limit = seyvvw.vgnykc(163);
                if (remainder < (ulong)limit)
                {
                    seed ^= (ulong)seyvvw.vgnykc(3720);
                }
                ulong check = seed % (ulong)seyvvw.vgnykc(3721);
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(check.ToString(seyvvz.vgnykm("", 60362)), seyvvz.vgnykm("", 58407)))) < seyvvw.vgnykc(7))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            // The last step in this chain passes its reduced seed to seytqg.clwhrd.
            return seytqg.clwhrd(seed, licenseKey);
        }
    }
}
