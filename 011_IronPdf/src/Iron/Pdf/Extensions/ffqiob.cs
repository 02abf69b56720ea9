/*
 * Starts the report chain at ReportStep1 with a fixed looked-up seed, passing text and kind
 * through unchanged.
 */
namespace Iron.Pdf.Extensions
{
    static class ffqiob
    {
		public static void jvqqwz(string text, ffqihp kind)
        {
			var seed = (ulong)IronSoftware.ffqptf.aciswk(1010);
			Iron.Pdf.Extensions.ReportStep1.Run(seed, text, kind);
        }
    }
}
