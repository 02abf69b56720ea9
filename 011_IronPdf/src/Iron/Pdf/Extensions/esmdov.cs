/*
 * Starts a fixed chain of seed checks with a constant seed from esmecx.sdlaow. It turns any
 * exception from the chain into a LicensingException that carries the product and whatever message
 * was set.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class esmdov
{
    public static bool hqcgls(string licenseKey, esmdon product, out string message)
    {
        // Assigning an empty string first gives the catch a defined value to concatenate when the
        // chain throws before setting message.
        message = "";
        try
        {
            ulong seed = (ulong)esmecx.sdlaow(536);
            return esmdow.urgctu(seed, licenseKey, product, out message);
        }
        catch (Exception exception)
        {
            throw new IronSoftware.Exceptions.LicensingException(product, (message + esmecw.sdlaot(191214) + exception.Message).Trim());
        }
    }
}
