/*
 * Starts the chain at fvdybt.gljqiq with a looked-up seed and turns any exception into a licensing
 * error.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions;

internal static class fvdybs
{
    public static bool uxoock(string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = "";
        try
        {
            return fvdybt.gljqiq((ulong)fvedlp.igfdbs(4066), licenseKey, companyName, callingAssembly, out hexCapability);
        }
        catch (Exception ex)
        {
            // hexCapability is an out argument, so any text assigned before the exception prefixes
            // the message, and Trim drops the surrounding spaces when it is empty.
            LicensingException.Throw((hexCapability + fvedlo.igfdbp(446144) + ex.Message).Trim());
            // Runs only if LicensingException.Throw returns, so every path out of the method ends
            // in a return or a throw.
            throw new Exception(fvedlo.igfdbp(446149));
        }
    }
}
