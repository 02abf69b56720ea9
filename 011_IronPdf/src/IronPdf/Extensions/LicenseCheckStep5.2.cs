/*
 * Applies one more reduce, XOR and length test to the seed, ending with the looked-up flag or with
 * LicenseCheckStep6's result.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep5
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3482);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(158)))
            {
                // The XOR runs only for seeds whose remainder falls under the second looked-up
                // value; otherwise the seed keeps its reduced value.
                if (seed % (ulong)(long)mumfwq.eyypbk(2297) < (ulong)(long)mumfwq.eyypbk(2246))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3483);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3484);
                if ((remainder.ToString(mumfwt.eyypbu("", 57687)) + mumfwt.eyypbu("yau8L", 60201)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep6.Check(seed, key);
        }
    }
}
