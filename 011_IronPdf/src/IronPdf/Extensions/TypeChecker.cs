/*
 * Reports whether a type, named by a computed string, can be resolved.
 */
namespace IronPdf.Extensions
{
    internal static class TypeChecker
    {
        public static bool IsTypeAvailable()
        {
            try
            {
                return System.Type.GetType(kbljmn.uemyro("", 60593)) != null;
            }

            catch (System.Exception)
            {
                // Lookup exceptions are swallowed and replaced by this fallback result.
                return kbljmm.ohbdnm(0) != 0;
            }
        }
    }
}
