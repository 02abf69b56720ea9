/*
 * Reduces value by a looked-up modulus and optionally XORs it when small. It then either returns a
 * looked-up boolean or continues the chain at LicenseCheckStep08 with the updated value; key
 * passes through unread.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep07
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3892);
            // Values at or above this threshold skip straight to the next stage, changed only by
            // the modulo reduction.
            if (value < (decimal)tmless.cilcdv(61))
            {
                if (value % (ulong)tmless.cilcdv(1191) < (ulong)tmless.cilcdv(111))
                {
                    value ^= (ulong)tmless.cilcdv(3893);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3894);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449923)), tmlesr.cilcds(449933)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep08.Verify(value, key);
        }
    }
}
