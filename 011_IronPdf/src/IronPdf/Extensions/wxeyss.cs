/*
 * Starts a second chain with a seed from ohecwr(3228) and only the key. Any exception raised along
 * the chain is rethrown through LicensingException.Throw with its trimmed message.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeyss
    {
        public static bool waawqp(string key, string name, System.Reflection.Assembly assembly)
        {
            try
            {
                return wxeyst.pkkbcm((UInt64)wxfbbf.ohecwr(3228), key);
            }
            catch (Exception error)
            {
                // A null Message is replaced with an empty string so that Trim cannot throw.
                string reason = error.Message;
                if (reason == null)
                {
                    reason = "";
                }
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(reason.Trim());
                // This throw covers the case where LicensingException.Throw returns instead of
                // throwing, so the catch never ends without leaving the method.
                throw new Exception(wxfbbi.ohecxb("", 62872));
            }
        }
    }
}
