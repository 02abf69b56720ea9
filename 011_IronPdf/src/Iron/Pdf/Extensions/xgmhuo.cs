/*
 * Passes a seed from xgmids.lbclbx(622), with key and edition, into xgmhup.cqvrwl.
 */
namespace Iron.Pdf.Extensions
{
    internal static class xgmhuo
    {
        public static void gvitol(string key, xgmhsn edition)
        {
            ulong seed = (ulong)xgmids.lbclbx(622);

            xgmhup.cqvrwl(seed, key, edition);
        }
    }
}
