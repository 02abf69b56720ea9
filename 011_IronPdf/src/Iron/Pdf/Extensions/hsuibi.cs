/*
 * Works the seed the same way as the other links and, when the hash-length test fails or the seed
 * is out of range, passes it to hsuibj.hgrdkx.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibi
    {
        internal static bool yhlmpi(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(857);
            if (seed < (ulong)hsuigx.kkdmsy(858))
            {
                if (seed % (ulong)hsuigx.kkdmsy(859) < (ulong)hsuigx.kkdmsy(18)) seed ^= (ulong)hsuigx.kkdmsy(860);
                // The hashed text comes from the seed modulo a table value, so only that residue
                // affects the test, not the whole seed.
                var s1 = (seed % (ulong)hsuigx.kkdmsy(60)).ToString(hsuigw.kkdmsv(85125)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85145).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85880), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibj.hgrdkx(seed, licenseKey, product, out message);
        }
    }
}
