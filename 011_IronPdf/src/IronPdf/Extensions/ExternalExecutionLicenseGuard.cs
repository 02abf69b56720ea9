/*
 * Keeps a static trial flag; while it is set, ThrowExceptionIfAllowed raises a licensing exception
 * about external executables, otherwise it returns silently.
 */
using System;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class ExternalExecutionLicenseGuard
    {
        /// <summary>
        /// Defaults to false and is set only by MarkTrialAccount.
        /// </summary>
        private static bool _isTrialAccount;
        
        /// <summary>
        /// Exception is thrown if this trial has expired. 
        /// </summary>
        public static void ThrowExceptionIfAllowed()
        {
            if(_isTrialAccount)
                LicensingException.Throw("Wkhtmltopdf and other external executables require a valid license");
        }

        private static void MarkTrialAccount()
        {
            _isTrialAccount = true;
        }
    }
}
