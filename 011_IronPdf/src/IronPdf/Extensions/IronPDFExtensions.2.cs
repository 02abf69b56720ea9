/*
 * Decides whether the library counts as licensed, checks whether a type can be loaded by name, and
 * gives a converter that passes its settings to its base class. When the no-license-key simulation
 * is on, the licence answer comes from a fixed call rather than the real check.
 */
using System;
using QuaneNex.PdfUtil;
namespace IronPdf.Extensions
{
    internal static class LicenseCheck
    {
        internal static bool IsLicensed(bool report = true)
        {
            if (License.SimulateNoLicenseKey)
            {
                bool flag = (PdfDocument.ndvpna() ? 1 : 0) == 0;
                string[] array = new string[5]
                {
                lmbyha.ykscjw(11585),
                lmbyha.ykscjw(11609),
                lmbyha.ykscjw(11627),
                lmbyha.ykscjw(11483),
                lmbyha.ykscjw(11468)
                };
                string str = lmbyha.ykscjw(11438);
                if (flag)
                {
                    str = str + lmbyha.ykscjw(11451) + array[(uint)StaticRandomFactory.Next() % 5U] + lmbyha.ykscjw(11559);
                }
                return lmbyhb.ykscjw(0) != 0;
            }
            // With the simulation off, the result comes from PdfDocument.ndvpna, which receives
            // the caller's report flag.
            return PdfDocument.ndvpna(report);
        }
    }
    internal static class TypeAvailability
    {
        public static bool IsTypeAvailable()
        {
            // If resolving the type name throws, the method returns the fallback value instead of
            // the exception.
            try
            {
                return Type.GetType(lmbyha.ykscjw(11449)) != null;
            }
            catch (Exception)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
        }
    }
    internal class PdfConverter : SynchronizedConverter
    {
        public PdfConverter(lmbqku settings) : base(settings) {

        }
    }
}
