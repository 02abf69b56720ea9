namespace Iron.Pdf.Extensions
{
    using IronSoftware.Exceptions;

    internal static class ufuwax
    {
        /// <summary>
        /// Verify that key is valid, and product features are allowed.
        /// </summary>
        /// <returns>
        /// True if license key is valid, otherwise False.
        /// Check msg for better explanation.
        /// </returns>
        public static bool npfkjf(string license_key, ufuwap requiredProductFeature, out string msg)
        {
            // Assigned before the try because the catch reads msg, and C# requires it to be
            // definitely assigned there.
            msg = "";
            try
            {
                ulong hash = (ulong)ufuwmh.hllvbl(482);

                return ufuway.rfqijt(hash, license_key, requiredProductFeature, out msg);
            }
            catch (System.Exception exception)
            {
                // Any failure in the chain becomes a LicensingException that carries only the
                // inner exception's message.
                throw new LicensingException(
                    requiredProductFeature,
                    (msg + ufuwmg.hllvbi(132000) + exception.Message).Trim()
                );
            }
        }
    }
}
