/*
 * Reports whether the Windows rendering assembly is loadable by resolving one of its types by
 * assembly-qualified name.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ExternalCode_NoLicense
    {
        public static bool IsWindowsRenderingPackageRefferenced()
        {
            try
            {
                // With throwOnError false, a type that cannot be found yields null instead of an
                // exception.
                var asmType = Type.GetType("IronPdf.Rendering.WindowsRenderingFramework, IronPdf.Rendering.Windows", false, false);
                return asmType != null;
            }
            catch (Exception)
            {
                // Any exception during the lookup is also reported as not referenced.
                return false;
            }
        }
    }
}
