/*
 * Calls mumdml.vrknml with a seed from mumfwq.eyypbk and turns any exception into a licensing
 * failure that carries the message text.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal static class mumdmk
    {
        public static bool tarclj(string acvv, string acvw, Assembly acvx, out string acvy)
        {
            // acvy is read in the catch, so it is set first; the failure text then begins with
            // whatever vrknml wrote before throwing.
            acvy = "";
            try
            {
                return mumdml.vrknml((ulong)mumfwq.eyypbk(3058), acvv, acvw, acvx, out acvy);
            }
            catch (Exception ex)
            {
                LicensingException.Throw((acvy + mumfwt.eyypbu("", 61752) + ex.Message).Trim());
                throw new Exception(mumfwt.eyypbu("", 62962));
            }
        }
    }
}
