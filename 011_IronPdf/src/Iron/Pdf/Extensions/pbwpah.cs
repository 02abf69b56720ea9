/*
 * Continues the message chain. The reduced seed from the previous stage is reduced again,
 * conditionally XORed, and hashed through its formatted remainder. This stage either returns early
 * with a seed-bearing message or delegates to pbwpai.cpybob for both the result and message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpah
    {
        internal static bool cfxksd(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(878);

            if (seed < (ulong)pbwwgu.bsxpkb(879))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(255) < (ulong)pbwwgu.bsxpkb(95)) seed ^= (ulong)pbwwgu.bsxpkb(880);

                    // The hash depends on the process's string hashing, so which branch runs is
                    // not fixed by the seed alone.
                    var hash = (seed % (ulong)pbwwgu.bsxpkb(881)).ToString(pbwwgt.bsxpjy(116528)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116532)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116559), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpai.cpybob(seed, licenseKey, product, out message);
        }
    }
}
