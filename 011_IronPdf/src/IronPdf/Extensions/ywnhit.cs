using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    static class ywnhit
    {
        /// <summary>
        /// Starts the check chain with a fixed seed; any exception is turned into a licensing
        /// exception carrying the text gathered so far.
        /// </summary>
        public static bool jgsmtp(string first, string second, Assembly assembly, out string message)
        {
            message = "";
            try
            {
                return ywnhiu.qtuvyg((ulong)ywnjqh.llstbb(3536), first, second, assembly, out message);
            }
            catch (Exception ex)
            {
                // message is an out parameter passed by reference, so it holds whatever qtuvyg had
                // written before the exception.
                IronSoftware.Licenses.Exceptions.LicensingException.Throw((message + ywnjqk.llstbl("", 58605) + ex.Message).Trim());
                // Reached only if LicensingException.Throw returns without throwing.
                throw new Exception(ywnjqk.llstbl("", 59584));
            }
        }
    }
}
