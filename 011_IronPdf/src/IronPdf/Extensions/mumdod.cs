/*
 * Passes the key and a fixed seed to mumdoe.pxgdie, ignoring name and assembly. Any exception is
 * turned into a LicensingException that carries the trimmed exception message.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class mumdod
    {
        public static bool qpfble(string key, string name, System.Reflection.Assembly assembly)
        {
            try
            {
                return mumdoe.pxgdie((ulong)mumfwq.eyypbk(3228), key);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                if (str == null)
                    str = "";
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(str.Trim());
            }
            throw new Exception(mumfwt.eyypbu("", 59867));
        }
    }
}
