/*
 * One more link of the message chain. Because each stage receives the previous stage's reduced
 * seed, the moduli compound down the chain. The result is either an early table-derived boolean
 * with a message, or whatever pbwpad.llfmff returns and writes.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpac
    {
        internal static bool umelmd(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(860);

            if (seed < (ulong)pbwwgu.bsxpkb(861))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(862) < (ulong)pbwwgu.bsxpkb(45)) seed ^= (ulong)pbwwgu.bsxpkb(863);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(864)).ToString(pbwwgt.bsxpjy(116275)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116313)).ToArray();

                    // Early exit happens only when the hash text plus suffix is shorter than a
                    // table length; the boolean returned then comes from a table entry, not from
                    // the key.
                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116304), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpad.llfmff(seed, licenseKey, product, out message);
        }
    }
}
