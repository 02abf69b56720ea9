/*
 * Entry point of the key check. It seeds the Check chain from lqaziq.tejvyw(831) and returns
 * whatever that chain decides. Any exception raised anywhere along the chain becomes a
 * LicensingException carrying the context.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseKeyValidator
{
    public static global::System.Boolean IsValid(global::System.String licenseKey, lqayvv context)
    {
        try
        {
            var seed = (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(831);
            return LicenseCheckStep1.Check(seed, licenseKey, context);
        }
        catch (global::System.Exception ex)
        {
            // A null message becomes empty and surrounding whitespace is trimmed, so the new
            // exception always gets a non-null message.
            throw new global::IronSoftware.Exceptions.LicensingException(context,
                (ex.Message ?? "").Trim());
        }
    }
}
