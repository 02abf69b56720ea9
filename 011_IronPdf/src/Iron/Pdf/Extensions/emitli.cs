/*
 * Public entry for the check. It starts a seed from an emitvh entry, runs emitlj.bagsri, and wraps
 * any exception in a LicensingException with the context.
 */
namespace Iron.Pdf.Extensions
{
    internal static class emitli
    {
        public static bool njsqwt(string licenseKey, emitho context)
        {
            try
            {
                ulong seed = (ulong)emitvh.tsmsvb(857);
                return emitlj.bagsri(seed, licenseKey, context);
            }
            catch (System.Exception ex)
            {
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
}
