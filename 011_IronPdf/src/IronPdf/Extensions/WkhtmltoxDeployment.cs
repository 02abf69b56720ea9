using IronPdf.Deployment;
using IronPdf.Engines.WebKit;
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A DeploymentSet whose candidates are judged by loading the WkhtmltoxBindings library from
    /// the candidate path and reading its version. The name, manifest file name, resource and
    /// subPath come from fixed strings.
    /// </summary>
    internal class WkhtmltoxDeployment : DeploymentSet
    {
        public override string Name => fvedlo.igfdbp(25105);

        public override string ManifestFileName => fvedlo.igfdbp(25114);

        public WkhtmltoxDeployment()
            : base(fvedlo.igfdbp(25084), fvedlo.igfdbp(25046))
        {
        }

        public override bool IsValidDeployment(IDeployment deployment)
        {
            // The search is recursive, so a library file in any subfolder of the candidate path
            // passes this first check.
            if (!Directory.Exists(deployment.Path) || !Directory.EnumerateFiles(deployment.Path, WkhtmltoxBindings.DLLNAME + fvedlo.igfdbp(24994), SearchOption.AllDirectories).Any())
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // The using block disposes the bindings after the version probe on both the success
            // and the throw path.
            using (WkhtmltoxBindings wkhtmltoxBindings = new WkhtmltoxBindings())
            {
                wkhtmltoxBindings.InitLibraryHandler(deployment.Path);
                string text = wkhtmltoxBindings.Wkhtmltopdf_version();
                if (text == null)
                {
                    // A null version throws rather than returning false. DeploymentSet.Deploy
                    // catches it and moves on to the next candidate.
                    throw new InvalidOperationException(fvedlo.igfdbp(24998) + WkhtmltoxBindings.DLLNAME + fvedlo.igfdbp(24971));
                }
                fvdyep.iuflnc(fvedlo.igfdbp(24998) + WkhtmltoxBindings.DLLNAME + fvedlo.igfdbp(25001) + text + fvedlo.igfdbp(25006) + deployment.Path, ConsoleColor.DarkYellow);
                return fvedlp.igfdbs(1) != 0;
            }
        }
    }
}
