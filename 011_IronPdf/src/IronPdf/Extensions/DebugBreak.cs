/*
 * Both overloads do nothing: Break() only forwards to the empty-bodied Break(bool).
 */
namespace IronPdf.Extensions
{
    internal static class DebugBreak
    {
        public static void Break()
        {
            Break(xmuzqi.dmgoao(0) != 0);
        }

        public static void Break(bool always)
        {
        }
    }
}
