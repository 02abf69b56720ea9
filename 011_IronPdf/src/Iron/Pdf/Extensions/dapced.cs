/*
 * Entry point that starts the bool chain from a fixed lookup seed and turns any exception into a
 * LicensingException.
 */
namespace Iron.Pdf.Extensions;
internal static class dapced
{
    public static bool kthgbd(string licenseKey, dapcaj licenseContext) {try { 		ulong seed = (ulong)dapcmb.gkonds(840); 		return dapcee.gqebvn(seed, licenseKey, licenseContext); } catch (System.Exception e)
{
 		// A null message becomes an empty string, and the text is trimmed before wrapping.
 		throw new IronSoftware.Exceptions.LicensingException(licenseContext, (e.Message ?? "").Trim());
}
}
}
