/*
 * Passes the key, context and assembly to an external check and returns its result and message. If
 * that check throws, LicensingException.Throw gets the message so far plus the exception text. The
 * throw after it makes the catch block end in an exception.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using IronSoftware.Licenses;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions {
    internal static class LicenseValidator {
        public static bool TryValidate(string key, string context, Assembly assembly, out string message) {
            message = "";
            try
            {
                return xmuxgd.ikaevq(4874ul, key, context, assembly, out message);
            }
            catch (Exception ex)
            {
                LicensingException.Throw((message + "Failed to load License Key; " + ex.Message).Trim());
                throw new Exception("IronSoftware.Licenses.ThrowIfInvalidException.ThrowIfInvalid");
            }
        }
    }
}
