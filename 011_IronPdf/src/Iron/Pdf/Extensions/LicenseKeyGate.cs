/*
 * Checks a key for a product: once a process-wide flag is set, it returns a formatted rejection
 * message; otherwise it passes the key to another validator.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyGate
    {
        static internal bool tampered = false;

        static internal bool Validate(ulong seed, string key, mgvjxd product, out string message)
        {
            seed += (ulong)DateTime.Now.Millisecond;

            string composite = seed.ToString() + string.Format(mgvris.dtpexi(110710), key, product);
            if (!tampered)
                tampered = composite == seed.ToString(mgvris.dtpexi(112543));

            if (tampered)
            {
                message = string.Format(mgvris.dtpexi(112531), product);
                message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));
                return mgvrit.dtpexl(0) != 0;
            }

            // The result and message come entirely from mgvkgh.jlybfl.
            return mgvkgh.jlybfl(key, product, out message);
        }
    }
}
