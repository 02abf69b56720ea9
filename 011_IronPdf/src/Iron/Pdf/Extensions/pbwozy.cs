/*
 * First stage of the message-reporting chain. The seed is reduced, possibly XORed, and its
 * formatted remainder is hashed. A short hash text returns early with a message embedding the
 * seed; otherwise pbwozz.gcfuhj continues with the reduced seed and supplies message through its
 * own out parameter.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using IronSoftware.Exceptions;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozy
    {
        internal static bool smadnu(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(842);

            if (seed < (ulong)pbwwgu.bsxpkb(843))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(844) < (ulong)pbwwgu.bsxpkb(9)) seed ^= (ulong)pbwwgu.bsxpkb(845);

                    // string.GetHashCode is randomized per process on runtimes that randomize
                    // string hashing, so this hash can differ between runs for the same seed.
                    var hash = (seed % (ulong)pbwwgu.bsxpkb(846)).ToString(pbwwgt.bsxpjy(121197)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(121185)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(121216), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));
                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }
            return pbwozz.gcfuhj(seed, licenseKey, product, out message);
        }
    }
}
