/*
 * One of the later message-chain stages. The incoming seed carries every earlier reduction, this
 * stage narrows and may XOR it, and the hashed remainder's text length chooses between an early
 * seed-bearing message and delegation to pbwpam.rirqwm.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;
using System.Security;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpal
    {
        internal static bool owqity(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(894);

            if (seed < (ulong)pbwwgu.bsxpkb(895))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(896) < (ulong)pbwwgu.bsxpkb(18)) seed ^= (ulong)pbwwgu.bsxpkb(897);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(898)).ToString(pbwwgt.bsxpjy(122186)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(122176)).ToArray();

                    // The hash text is at most 11 characters, so whether this branch can fire at
                    // all depends on the suffix and table length.
                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(122203), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpam.rirqwm(seed, licenseKey, product, out message);
        }
    }
}
