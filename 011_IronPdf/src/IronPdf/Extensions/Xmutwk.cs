/*
 * Checks whether a deployment folder holds a working Wkhtmltox native library for this Windows
 * platform. yxuimo returns false when the folder or any matching library file is missing.
 * Otherwise it loads the library, asks it for its version and throws if none comes back. On
 * success it logs the version and the path, then returns true.
 */
using IronPdf.Deployment;
using IronPdf.Engines.WebKit;
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class xmutwk : xmutwh
    {
        public override string Name => "Windows 64bit";

        /// <summary>
        /// Derived from the process pointer size, so a value of 8 gives "64-bit Windows" and a
        /// value of 4 gives "32-bit Windows".
        /// </summary>
        public override string okmhii => $"{IntPtr.Size*8}-bit Windows";

        public xmutwk() : base("Windows", "X64") { }

        public override bool yxuimo(IDeployment deployment)
        {
            var found = false;
            if (!Directory.Exists(deployment.Path))
                return false;

            // The search covers subfolders and allows any extension, and it runs before anything
            // is loaded.
            if (!Directory.EnumerateFiles(deployment.Path, WkhtmltoxBindings.DLLNAME + ".*", SearchOption.AllDirectories).Any())
                return false;

            using (var wkhtmltoxapi = new WkhtmltoxBindings())
            {
                var path = deployment.Path;
                wkhtmltoxapi.InitLibraryHandler(path);
                var version = wkhtmltoxapi.Wkhtmltopdf_version();
                // A null version means the library file exists but could not be used, which throws
                // instead of returning false.
                if (version == null)
                {
                    throw new InvalidOperationException(
                        "IronPDF " + WkhtmltoxBindings.DLLNAME + " could not be loaded from the deployment path. Please check if this exception persists with your software developer. For more detail see DeploymentPath in the registry."
                    );
                }

                xmuxlr.etqdqh(
                    "IronPDF " + WkhtmltoxBindings.DLLNAME + " deployment found. VersionMessage = " + version + ". DeploymentPath = " + deployment.Path,
                    ConsoleColor.DarkYellow);
                found = true;
            }
            return found;
        }
    }
}
