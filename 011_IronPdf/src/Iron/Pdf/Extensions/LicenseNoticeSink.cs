/*
 * Final notice step: it adds the current millisecond to the seed and compares a built text with
 * the seed's formatted form. It calls muqfci.bitsqv only while isSuppressed is false.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    
    internal static class LicenseNoticeSink
    {
        /// <summary>
        /// Static, so once set to true it stays true for every later Deliver call in the process.
        /// </summary>
        internal static bool isSuppressed;
        internal static void Deliver(ulong seed, string licenseKey, muqete product)
        {
            // Millisecond is 0 to 999; for example, seed 5 at millisecond 250 becomes 255.
            seed += (ulong)DateTime.Now.Millisecond;

            var text = seed.ToString() + muqfgu.ijbjdp(152134) + licenseKey + muqfgu.ijbjdp(152159);

            if (!isSuppressed)
                isSuppressed = text == seed.ToString(muqfgu.ijbjdp(152165));

            if (isSuppressed)
                return;

            muqfci.bitsqv(licenseKey, product);
        }
    }
}
