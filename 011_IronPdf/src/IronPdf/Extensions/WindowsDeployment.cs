/*
 * Gives BaseDeployment a name, asset and platform names, and a validation rule. A candidate is
 * accepted only if its path passes one of two dquplo checks and contains, at any depth, a file
 * matching a search pattern. Pdfium is then initialized from that path.
 */
using System;
using System.IO;
using System.Linq;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Pdfium;

namespace IronPdf.Extensions
{
    internal class WindowsDeployment : BaseDeployment
    {
        public WindowsDeployment(string rootPath)
          : base(dquyji.rdaihe(1951), dquyji.rdaihe(1921), rootPath)
        {
        }

        public override string Name => dquyji.rdaihe(1969);

        public override bool TryValidate(IDeployment deployment, out Exception exception)
        {
            exception = (Exception) null;
            try
            {
                // When neither check passes, this returns false with a null exception, which
                // BaseDeployment replaces with its own InvalidOperationException.
                if (dquplo.idhslg(deployment.Path) || dquplo.idhslh(deployment.Path))
                    return this.TryLoadNativeLibraries(deployment);
            }
            catch (Exception ex)
            {
                string message = dquyji.rdaihe(1960) + deployment.Path;
                exception = new InvalidOperationException(message, ex);
                dqutcj.pbsqli(ex.Message, ConsoleColor.DarkYellow);
                dqutcj.pbsqli(exception.Message, ConsoleColor.DarkYellow);
            }
            return false;
        }

        public bool TryLoadNativeLibraries(IDeployment deployment)
        {
            if (Directory.Exists(deployment.Path))
            {
                if (Directory.EnumerateFiles(deployment.Path, dquyji.rdaihe(2040), SearchOption.AllDirectories).Any<string>())
                {
                    // Any exception thrown here reaches TryValidate's catch, which wraps it in a
                    // message carrying the deployment path.
                    PdfiumLoader.AssertPdfiumInitialized(deployment.Path);
                    dqutcj.pbsqli(dquyji.rdaihe(2030) + deployment.Path, ConsoleColor.DarkYellow);
                    return true;
                }
            }
            return false;
        }
    }
}
