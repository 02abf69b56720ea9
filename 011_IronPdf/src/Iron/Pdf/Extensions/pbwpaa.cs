/*
 * Another message-chain stage. The seed is reduced and conditionally XORed, then its remainder is
 * formatted and hashed. The early path sets message and returns a table-derived boolean; the
 * fall-through path hands the seed to pbwpab.dkykys, which must assign message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpaa
    {
        internal static bool uqoxbf(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(851);

            if (seed < (ulong)pbwwgu.bsxpkb(852))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(853) < (ulong)pbwwgu.bsxpkb(2)) seed ^= (ulong)pbwwgu.bsxpkb(854);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(230)).ToString(pbwwgt.bsxpjy(121307)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(121296)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        // message is written only on this early path; on the other path the out
                        // argument is filled by the next stage.
                        message = string.Format(pbwwgt.bsxpjy(121323), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpab.dkykys(seed, licenseKey, product, out message);
        }
    }
}
