/*
 * Wraps tmkziw.xiexou with a looked-up seed and turns any exception into a LicensingException
 * carrying the message text gathered so far.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal static class tmkziv
    {
        public static bool vhhpmc(string key, string name, Assembly assembly, out string message)
        {
            message = "";
            try
            {
                return tmkziw.xiexou((ulong)tmless.cilcdv(3927), key, name, assembly, out message);
            }
            catch (Exception exception)
            {
                LicensingException.Throw((message + " Error: " + exception.Message).Trim());
                // Reached only if LicensingException.Throw returns, so every path still ends in a
                // return or a throw.
                throw new Exception("Unknown software exception caught, this should not happen.");
            }
        }
    }
}
