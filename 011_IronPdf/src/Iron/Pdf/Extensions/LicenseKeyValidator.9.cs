/*
 * Starts the check chain at LicenseKeyCheck1 with a looked-up seed; any exception becomes a
 * LicensingException carrying the trimmed message, or an empty one.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyValidator {public static bool Validate(string licenseKey, utibuh context) { try { ulong seed=(ulong)uticfw.mwxvrf(1202);return LicenseKeyCheck1.Verify(seed,licenseKey,context);}catch(System.Exception error){throw new IronSoftware.Exceptions.LicensingException(context,(error.Message??"").Trim());}}}}
