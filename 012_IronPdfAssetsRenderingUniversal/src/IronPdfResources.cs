using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Assets.Rendering.Universal
{
    /// <summary>Describes the IronPDF Rendering.Universal dependency assemblies</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class IronPdfResources
    {
        internal string Referece => GetAssetsName();

        /// <summary>
        /// Gets the dependency package name, e.g. "Universal"
        /// </summary>
        public static string GetAssetsName()
        {
            return "Universal";
        }

        /// <summary>
        /// Gets the dependency package version
        /// </summary>
        public static Version GetAssetsVersion()
        {
            // Read from this assembly's own metadata, so the version follows the built package
            // rather than a hard-coded value.
            return typeof(IronPdfResources).Assembly.GetName().Version;
        }

        /// <summary>
        /// Gets a specific resource by its file path and name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Stream GetResource(string resx)
        {
            // Returns null when no embedded resource matches the name exactly. Names are
            // case-sensitive and must use the full manifest form that ListResources returns. The
            // caller owns the returned stream and should dispose it.
            return Assembly.GetAssembly(typeof(IronPdfResources))
                .GetManifestResourceStream(resx);
        }

        /// <summary>
        /// Lists the IronPDF Rendering.Universal dependency resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string[] ListResources()
        {
            return Assembly.GetAssembly(typeof(IronPdfResources))
                .GetManifestResourceNames().ToArray();
        }
    }
}
