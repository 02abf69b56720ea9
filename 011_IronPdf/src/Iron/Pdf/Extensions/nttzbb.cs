/*
 * Starts the void chain at nttzbc.cmedsd with a seed taken from mfalvq(1009) and the caller's key
 * and kind.
 */
#pragma warning disable CS8625


namespace Iron.Pdf.Extensions
{
    internal static class nttzbb
    {
        public static void yxltlz(string key, nttyup kind)
        {
            ulong seed = (ulong)ntuggf.mfalvq(1009);
            nttzbc.cmedsd(seed, key, kind);
        }

    }
}
