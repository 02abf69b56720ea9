/*
 * Last numbered validation stage. After the same reduce, optional XOR and probe test, it either
 * returns a fixed boolean or hands the seed, key and product to eupgyc.tmvhxc, whose result
 * becomes the final validation answer.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage22
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(893);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(86)))
            {
                if (seed % (ulong)euphgg.cgrxsg(139) < (ulong)euphgg.cgrxsg(209))
                    seed ^= (ulong)euphgg.cgrxsg(894);
                var probe = (seed % (ulong)euphgg.cgrxsg(895)).ToString(euphgf.cgrxsd(118564));
                if ((probe + euphgf.cgrxsd(118623)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            // Only seeds that pass all twenty-two stages reach this call.
            return eupgyc.tmvhxc(seed, licenseKey, product);
        }
    }
}
