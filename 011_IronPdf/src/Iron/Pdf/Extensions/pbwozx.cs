/*
 * Entry point of the message-reporting chain. It starts pbwozy.smadnu from a table seed and
 * converts any exception into a LicensingException for the product. That exception's text joins
 * the current message and the exception's own message.
 */
using ii1l1i1iii11;
using System;
using IronSoftware.Exceptions;
using il1l1i1iii11;

namespace Iron.Pdf.Extensions
{
    internal static class pbwozx
    {
        public static bool dyglld(string licenseKey, pbwove product, out string message)
        {
            // Must be assigned before the try, because the catch block reads message.
            message = "";

            try
            {
                var start = (ulong)pbwwgu.bsxpkb(841);
                return pbwozy.smadnu(start, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (message + pbwwgt.bsxpjy(121158) + ex.Message).Trim());
            }
        }
    }
}
