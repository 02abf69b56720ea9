/*
 * Shares the layout of the other message-chain stages, with its own table modulus, bound and XOR
 * mask. The reduced seed is hashed through its formatted remainder, and a short hash text returns
 * early with a message. Otherwise pbwpan.uciaug receives the seed, key, product and out message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using IronSoftware.Exceptions;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpam
    {
        internal static bool rirqwm(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(899);

            if (seed < (ulong)pbwwgu.bsxpkb(900))
            {
                {

                    // As in every stage, the XOR is applied before hashing and before the seed is
                    // passed on, so both branches work with the same modified value.
                    if (seed % (ulong)pbwwgu.bsxpkb(756) < (ulong)pbwwgu.bsxpkb(45)) seed ^= (ulong)pbwwgu.bsxpkb(901);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(292)).ToString(pbwwgt.bsxpjy(122217)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(122212)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(122239), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpan.uciaug(seed, licenseKey, product, out message);
        }
    }
}
