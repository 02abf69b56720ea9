/*
 * Calls xmuxiv.psvroq with a fixed looked-up seed, returning its result and out text; any
 * exception becomes a licensing error that carries that text and the exception message.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal static class xmuxiu
    {
        public static bool ynhgji(string adev, string adew, Assembly adex, out string adey)
        {
            // Set before the call so the catch can read it; as an out parameter, any value psvroq
            // wrote before throwing is what the catch sees.
            adey = "";
            try
            {
                return xmuxiv.psvroq(
                    (ulong)xmuzqi.dmgoao(5113),
                    adev,
                    adew,
                    adex, out adey);
            }
            catch (Exception ex)
            {
                LicensingException.Throw((adey + xmuzql.dmgoay("", 58453) + ex.Message).Trim());
                // Runs only if LicensingException.Throw returns, so the catch never completes
                // without throwing.
                throw new Exception(xmuzql.dmgoay(
                    ""
                    , 62060
                    ));
            }
        }
    }
}
