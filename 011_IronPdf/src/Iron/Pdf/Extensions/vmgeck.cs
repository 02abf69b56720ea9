/*
 * Starts the void chain with a fixed seed from vmgely.dkqlko(622).
 */
namespace Iron.Pdf.Extensions
{
    internal static class vmgeck
    {
        public static void gcvjyc(string text, vmgeaj options)
        {
            ulong seed = (ulong)vmgely.dkqlko(622);
            vmgecl.btjsdy(seed, text, options);
        }
    }
}
