/*
 * Reports whether the type named by wwbpcs.dulxbi(44934) resolves through Type.GetType. Any
 * exception yields wwbpct.dulxbi(0) != 0 instead.
 */
namespace IronPdf.Extensions
{
    internal static class TypeProbe
    {
        public static bool IsPresent()
        {
            try
            {
                return System.Type.GetType(wwbpcs.dulxbi(44934)) != null;
            }
            catch (System.Exception)
            {
                return wwbpct.dulxbi(0) != 0;
            }
        }
    }
}
