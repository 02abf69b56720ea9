/*
 * Starts the seeded stage chain: hands a seed from yoxokp.ivmygz(526), the key and the product to
 * yoxnxc.xqecis, and rewraps any exception as LicensingException with the message so far.
 */
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxb
    {
        public static bool niqjrt(string key, yoxnwt product, out string message)
        {
            message = "";

            try
            {
                ulong seed;

                seed = (ulong)yoxokp.ivmygz(526);
                return yoxnxc.xqecis(seed, key, product, out message);
            }
            catch (Exception e)
            {
                throw new LicensingException(product, (message + yoxoko.ivmygw(150885) + e.Message).Trim());
            }
        }
    }

}
