/*
 * Public entry point that starts the void seed chain with a seed looked up at index 663.
 */
namespace Iron.Pdf.Extensions
{
    internal static class epexqr
    {
        public static void iksfjt(string input, epexoq option)
        {
            ulong seed = (ulong)epeycb.koaerb(663);
            epexqs.vakmef(seed, input, option);
        }
    }
}
