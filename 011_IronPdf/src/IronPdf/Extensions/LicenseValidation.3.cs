/*
 * Entry point for key validation. It starts the check chain at dquswv.axsghu with a fixed starting
 * seed and returns that chain's result and message.
 */
using System;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    static class LicenseValidation
    {
        public static bool Validate(string licenseKey, string product, System.Reflection.Assembly assembly, out string message)
        {
            message = "";
            try
            {
                return dquswv.axsghu((ulong)dquyjj.rdaihh(3693), licenseKey, product, assembly, out message);
            }
            catch (Exception ex)
            {
                // An exception from the chain is reported through LicensingException.Throw,
                // joining any partial message with the exception text and trimming the result. The
                // generic throw below runs only if that call returns.
                IronSoftware.Licenses.Exceptions.LicensingException.Throw((message + dquyji.rdaihe(433114) + ex.Message).Trim());
                throw new Exception(dquyji.rdaihe(433113));
            }
        }
    }
}
