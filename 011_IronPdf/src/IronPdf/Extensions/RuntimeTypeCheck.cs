/*
 * Reports whether Type.GetType resolves its fixed type name, and turns any exception during lookup
 * into false.
 */
namespace IronPdf.Extensions
{
    internal static class RuntimeTypeCheck
    {

        public static bool IsTypeAvailable()
        {
            try
            {
                return System.Type.GetType("") != null;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
