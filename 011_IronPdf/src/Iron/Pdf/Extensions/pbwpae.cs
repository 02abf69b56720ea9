/*
 * Reduces and may XOR the seed, then hashes the formatted remainder. The hash text's length
 * selects between an early return, where message embeds the seed, and delegation to pbwpaf.xqyhgn,
 * which supplies both the result and message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpae
    {
        internal static bool cjdvyj(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(868);

            if (seed < (ulong)pbwwgu.bsxpkb(869))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(870) < (ulong)pbwwgu.bsxpkb(19)) seed ^= (ulong)pbwwgu.bsxpkb(871);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(77)).ToString(pbwwgt.bsxpjy(116394)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116401)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        // The message is formatted from the seed after any XOR, so it reflects the
                        // value this stage actually used.
                        message = string.Format(pbwwgt.bsxpjy(116424), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpaf.xqyhgn(seed, licenseKey, product, out message);
        }
    }
}
