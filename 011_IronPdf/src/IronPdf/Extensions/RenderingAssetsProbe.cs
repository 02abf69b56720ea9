/*
 * Checks whether the universal Chrome renderer type can be loaded.
 */
using System;

namespace IronPdf.Extensions
{
    static class RenderingAssetsProbe
    {
        public static bool IsRendererAvailable()
        {
            try
            {
                // An unresolvable name gives null and so false; exceptions during loading also
                // yield false.
                return Type.GetType("IronPdf.Rendering.Universal.ChromePdfRenderer") != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
