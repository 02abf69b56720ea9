/*
 * Starts a void check chain with a fixed seed from qklvmj.twccmy, passing key and context on to
 * qklvar.mejkiw.
 */
namespace Iron.Pdf.Extensions
{
    using System.Drawing.Printing;
    using global::IronPdf;

    internal static class qklvaq
    {
        public static void uhytmn(string key, qkluyp context)
        {
            var seed = (ulong)qklvmj.twccmy(676);
            qklvar.mejkiw(seed, key, context);
        }
    }
}
