/*
 * Adds the current millisecond to the seed and builds a marker string. It runs emitqs.pcolcr
 * unless a static latch is set.
 */
namespace Iron.Pdf.Extensions
{
    internal static class emitlh
    {
        internal static bool sqnyuy;
        internal static void ppqfvq(ulong seed, string licenseKey, emitho context)
        {
            seed += (ulong)System.DateTime.Now.Millisecond;
            string marker = seed.ToString() + emitvg.tsmsuy(151919) + licenseKey + emitvg.tsmsuy(151907);

            // The latch is assigned only while it is false, so once true it stays true in this
            // method.
            if (!sqnyuy)
                sqnyuy = marker == seed.ToString(emitvg.tsmsuy(151808));

            if (sqnyuy)
                return;

            emitqs.pcolcr(licenseKey, context);
        }
    }
}
