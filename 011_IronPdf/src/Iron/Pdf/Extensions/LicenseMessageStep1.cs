using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseMessageStep1
    {
        /// <summary>
        /// Same reduce-and-branch pattern as the boolean chain, but an early exit also fills
        /// message with text built from the seed.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product, out string message)
        {
            seed %= (ulong)(long)mqergn.iuroxk(940);
            if (seed < (ulong)(long)mqergn.iuroxk(941))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(847) < (ulong)(long)mqergn.iuroxk(25))
                {
                    seed ^= (ulong)mqergn.iuroxk(942);
                }

                // String hash codes can differ between processes, so whether this exit fires for
                // one seed may change across runs.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(367)).ToString(mqergm.iuroxh(133060)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(133082)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    message = string.Format(mqergm.iuroxh(133085), seed);
                    message.Substring(mqergn.iuroxk(1), message.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseMessageStep2.Run(seed, licenseKey, product, out message);
        }
    }
}
