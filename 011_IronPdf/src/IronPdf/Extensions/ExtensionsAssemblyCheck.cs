using System;

namespace IronPdf.Extensions
{
    internal static class ExtensionsAssemblyCheck
    {
        public static bool IsExtensionsAssemblyLoaded()
        {
            // This const is used to make it impossible to identify that we are checking for this assembly
            var IronPdfExtensionsAssemblyType = lvmxri.dykfqh(41655);

            try
            {
                // Type.GetType returns null rather than throwing when the type cannot be found, so
                // null means the component is not loaded.
                return Type.GetType(IronPdfExtensionsAssemblyType) != null;
            }
            catch (Exception)
            {
                // If the lookup throws, a stored value decides instead; any nonzero value counts
                // as loaded.
                return lvmxrj.dykfqh(0) != 0;
            }
        }
    }
}
