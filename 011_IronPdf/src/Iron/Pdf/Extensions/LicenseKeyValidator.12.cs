using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        internal static bool sessionValid = false;
        internal static bool TryValidate(ulong seed, string key, qfmmmr component, out string result)
        {
            // Adding the current millisecond means the same seed and key can compare differently
            // from one call to the next.
            seed += (ulong)DateTime.Now.Millisecond;
            var expectValue = $"{seed}{string.Format(qfmtyp.kpksvi(100619), key, component)}";

            // Once true, the static flag stays set for the process and later calls skip the
            // comparison.
            if (!sessionValid)
                sessionValid = expectValue == seed.ToString(qfmtyp.kpksvi(100633));
            if (sessionValid)
            {
                result = string.Format(qfmtyp.kpksvi(100639), component);
                result = result.Substring(qfmtyq.kpksvl(1), result.Length - qfmtyq.kpksvl(0));
                return true;
            }

            // Reached only while no call has yet set the flag.
            bool ret = qfmmvv.vvbquj(key, component, out result);

            return ret;
        }
    }
}
