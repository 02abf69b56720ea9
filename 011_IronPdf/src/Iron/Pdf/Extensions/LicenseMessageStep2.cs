using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseMessageStep2
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product, out string message)
        {
            // A zero divisor from the table throws DivideByZeroException, which the message
            // validator wraps with the current message.
            seed %= (ulong)(long)mqergn.iuroxk(943);
            if (seed < (ulong)(long)mqergn.iuroxk(944))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(224) < (ulong)(long)mqergn.iuroxk(2))
                {
                    seed ^= (ulong)mqergn.iuroxk(945);
                }

                int hash = (seed % (ulong)(long)mqergn.iuroxk(859)).ToString(mqergm.iuroxh(133090)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(133088)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    message = string.Format(mqergm.iuroxh(133115), seed);
                    message.Substring(mqergn.iuroxk(1), message.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Every path that does not exit early ends here with the possibly XORed seed; message
            // then comes from this call.
            return mqeqxn.jfsdto(seed, licenseKey, product, out message);
        }
    }
}
