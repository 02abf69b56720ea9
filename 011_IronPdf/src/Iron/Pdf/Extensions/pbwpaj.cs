/*
 * Another message-chain stage. It shrinks the seed by a table modulus, XORs it when a second
 * remainder is small, and hashes the formatted remainder. A short hash text returns early with a
 * message; otherwise pbwpak.khhmcc handles the rest.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpaj
    {
        internal static bool poiujk(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(886);

            if (seed < (ulong)pbwwgu.bsxpkb(887))
            {
                {

                    // The XOR mask comes from the table, and the modified seed is what both the
                    // message and the next stage see.
                    if (seed % (ulong)pbwwgu.bsxpkb(888) < (ulong)pbwwgu.bsxpkb(2)) seed ^= (ulong)pbwwgu.bsxpkb(889);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(890)).ToString(pbwwgt.bsxpjy(116626)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116653)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116644), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpak.khhmcc(seed, licenseKey, product, out message);
        }
    }
}
