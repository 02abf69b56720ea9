/*
 * Starts the LicenseCheckStep chain from a looked-up seed and turns any exception thrown along the
 * way into a licensing error that carries the exception's trimmed message.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LicenseVerifier
    {
        public static bool Verify(string key, string context, Assembly assembly)
        {
            try
            {
                return LicenseCheckStep1.Check((ulong)mumfwq.eyypbk(3470), key);
            }
            catch (Exception ex)
            {
                string text = ex.Message;
                // Message can be null from an overriding exception type, so it is replaced before
                // Trim.
                if (text == null)
                {
                    text = "";
                }
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(text.Trim());
                throw new Exception(mumfwt.eyypbu("aqwducoegf", 57399));
            }
        }
    }
}
