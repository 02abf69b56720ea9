/*
 * Starts the stage chain at KeyCheckStage1 with a constant seed and returns its result. Any
 * exception becomes a licensing error whose text joins the message so far, a separator and the
 * exception's own message.
 */
using System;
using IronSoftware.Licenses.Exceptions;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyValidation
    {
        public static bool Validate(string licenseKey, string productName, Assembly assembly,
            out string message)
        {
            message = "";
            try
            {
                return KeyCheckStage1.Validate((ulong)esyylg.vnctql(3927), licenseKey, productName, assembly,
                    out message);
            }
            catch (Exception ex)
            {
                // KeyCheckStage1 sets message to null before its work, and string concatenation
                // treats null as empty.
                LicensingException.Throw((message + esyylf.vnctqi(447463) +
                                          ex.Message).Trim());
                // Runs only if LicensingException.Throw returns normally.
                throw new System.Exception(esyylf.vnctqi(447458));
            }
        }
    }
}
