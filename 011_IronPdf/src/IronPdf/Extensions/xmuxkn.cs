/*
 * Entry point of the check: it asks xmuxko.tscvvh for a result using a table entry and the key.
 * Any exception is converted into a licensing exception that carries the trimmed error message.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkn
    {
        public static bool nmbohp(string key, string name, Assembly assembly)
        {
            try
            {
                return xmuxko.tscvvh((ulong)xmuzqi.dmgoao(5283), key);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // A null message is replaced with an empty string so that Trim cannot throw.
                if (error == null)
                    error = "";
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(error.Trim());
                // This throw lets the catch block end on every path, so the method still compiles
                // if the helper above were to return.
                throw new Exception(xmuzql.dmgoay("", 61307));
            }
        }
    }
}
