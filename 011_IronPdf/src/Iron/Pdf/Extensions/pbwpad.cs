/*
 * Repeats the stage pattern with its own table indices. The seed is reduced, optionally XORed, and
 * its remainder hashed. A short hash text returns a seed-bearing message early; otherwise the
 * seed, key and product continue to pbwpae.cjdvyj along with the out message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpad
    {
        internal static bool llfmff(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(865);

            if (seed < (ulong)pbwwgu.bsxpkb(866))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(254) < (ulong)pbwwgu.bsxpkb(116)) seed ^= (ulong)pbwwgu.bsxpkb(867);

                    // The hash comes from the formatted remainder string, not from the seed's
                    // numeric value directly, so the format string affects the result.
                    var hash = (seed % (ulong)pbwwgu.bsxpkb(540)).ToString(pbwwgt.bsxpjy(116326)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116351)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116342), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpae.cjdvyj(seed, licenseKey, product, out message);
        }
    }
}
