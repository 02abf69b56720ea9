/*
 * Exposes this assembly's identity and its embedded resources: a fixed assets name, the assembly's
 * own version, and lookup of manifest resources by exact name.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Linq;

namespace IronPdf.Assets.Rendering.Windows
{
    public class IronPdfResources
    {
        /// <summary>
        /// Delegates to GetAssetsName, so it always yields the same constant.
        /// </summary>
        internal string Reference
        {
            get
            {
                return IronPdfResources.GetAssetsName();
            }
        }
        public static string GetAssetsName()
        {
           return "Windows";
        }
		public static System.Version GetAssetsVersion()
        {
            return typeof(IronPdfResources).Assembly.GetName().Version;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Stream GetResource(string resx)
        {
            var assembly = Assembly.GetAssembly(typeof(IronPdfResources));
            // Returns null when no embedded resource has this exact name, so callers should check
            // the result; valid names come from ListResources.
            return assembly.GetManifestResourceStream(resx);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string[] ListResources() {
            var assembly = Assembly.GetAssembly(typeof(IronPdfResources));
            // ToArray returns a separate copy of the names.
            return assembly.GetManifestResourceNames().ToArray();
        }
    }
}
