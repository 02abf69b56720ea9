/*
 * Follows the same stage steps with its own table indices. Seed reduction, a conditional XOR, and
 * a length test on the hashed remainder choose between an early return carrying a formatted
 * message and a call to pbwpaj.poiujk.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpai
    {
        internal static bool cpybob(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(882);

            if (seed < (ulong)pbwwgu.bsxpkb(883))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(714) < (ulong)pbwwgu.bsxpkb(4)) seed ^= (ulong)pbwwgu.bsxpkb(884);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(885)).ToString(pbwwgt.bsxpjy(116566)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116580)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        // The message is set just before the early return so the out parameter is
                        // assigned on this path; the other path relies on the next stage.
                        message = string.Format(pbwwgt.bsxpjy(116607), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpaj.poiujk(seed, licenseKey, product, out message);
        }
    }
}
