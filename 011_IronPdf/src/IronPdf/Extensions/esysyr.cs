/*
 * vhhpmc starts a chain of checks by passing a fixed starting value, the key, the product and the
 * assembly to esysys.xiexou, and returns its result.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal static class esysyr
    {
        public static bool vhhpmc(string key, string product, Assembly assembly, out string message)
        {
            message = "";
            try
            {
                return esysys.xiexou((ulong)esyylg.vnctql(3686), key, product, assembly, out message);
            }
            catch (Exception exc)
            {
                // The message already gathered is joined with the exception text. If
                // LicensingException.Throw returns, a plain exception is thrown next.
                LicensingException.Throw((message + esyylf.vnctqi(448628) + exc.Message).Trim());
                throw new Exception(esyylf.vnctqi(448631));
            }
        }
    }
}
