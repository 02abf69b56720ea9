/*
 * Reduces the seed once more and may XOR it, then checks the length of the hashed remainder's
 * text. The early path writes message and returns a table-derived boolean; the fall-through path
 * passes everything on to pbwpal.owqity.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpak
    {
        internal static bool khhmcc(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(891);

            if (seed < (ulong)pbwwgu.bsxpkb(892))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(159) < (ulong)pbwwgu.bsxpkb(4)) seed ^= (ulong)pbwwgu.bsxpkb(893);

                    // The remainder is formatted with a table-supplied format string before
                    // hashing, so changing that format changes which branch runs.
                    var hash = (seed % (ulong)pbwwgu.bsxpkb(283)).ToString(pbwwgt.bsxpjy(122128)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(122132)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(122159), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpal.owqity(seed, licenseKey, product, out message);
        }
    }
}
