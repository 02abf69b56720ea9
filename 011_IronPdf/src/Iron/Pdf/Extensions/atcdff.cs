/*
 * Starts the staged key check with a fixed seed and wraps any exception from the stages in a
 * LicensingException.
 */
using System;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdff
{
    public static bool gyvceh(string key, atcdex context, out string message)
    {
        // Lets the catch concatenate the message even when a stage throws first.
        message = "";
        try
        {
            var seed = (ulong)atcdth.fcrhsa(533);
            return atcdfg.atlclv(seed, key, context, out message);
        }
        catch (Exception ex)
        {
            throw new IronSoftware.Exceptions.LicensingException(context, (message + atcdtg.fcrhrx(195911) + ex.Message).Trim());
        }
    }
}
