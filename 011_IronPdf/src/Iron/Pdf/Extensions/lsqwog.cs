/*
 * Entry point of the bool seed chain. It starts lsqwoh.iuswyp from a fixed table seed and turns
 * any exception from the chain into a LicensingException that carries the same context.
 */
using System;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwog
    {
        public static bool pfemmr(string licenseKey, lsqwkm context)
        {
            try
            {
                ulong seed = (ulong)lsqwxx.tlaolf(839);

                return lsqwoh.iuswyp(seed,
                    licenseKey,
                    context);
            }
            catch (Exception ex)
            {
                // A null message becomes empty before trimming, so the wrapped exception always
                // gets non-null text.
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
}
