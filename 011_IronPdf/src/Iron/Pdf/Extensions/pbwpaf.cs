/*
 * Another message-chain stage. The key and product pass through unchanged, while the seed is
 * narrowed by a table modulus and bit-flipped below a table bound. A short hash text ends the
 * chain early; otherwise pbwpag.jrlbmc continues.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpaf
    {
        internal static bool xqyhgn(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(872);

            if (seed < (ulong)pbwwgu.bsxpkb(873))
            {
                {

                    // The remainder test uses a different table modulus from the reduction above,
                    // so both the reduction and the XOR condition shape the seed handed on.
                    if (seed % (ulong)pbwwgu.bsxpkb(874) < (ulong)pbwwgu.bsxpkb(116)) seed ^= (ulong)pbwwgu.bsxpkb(875);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(326)).ToString(pbwwgt.bsxpjy(116441)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116445)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116478), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpag.jrlbmc(seed, licenseKey, product, out message);
        }
    }
}
