/*
 * Public method that starts the boolean seed chain at muqfbk.skbcmv and returns its result. Any
 * exception raised along the chain is turned into a LicensingException for the given product.
 */
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbj
    {
        public static bool gildyp(string aqwtau, muqete aqwtav)
        {
            try
            {
                // The starting seed is a looked-up value, not anything the caller supplies.
                ulong seed = (ulong)muqfgv.ijbjds(1243);
                return muqfbk.skbcmv(seed, aqwtau, aqwtav);
            }
            catch (Exception ex)
            {
                // A null message becomes an empty string before trimming, so Trim never runs on
                // null.
                throw new LicensingException(aqwtav, (ex.Message ?? "").Trim());
            }
        }
    }
}
