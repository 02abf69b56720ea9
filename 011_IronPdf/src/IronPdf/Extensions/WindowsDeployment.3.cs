/*
 * Windows deployment that uses the win platform and the win-x64 runtime identifier under the given
 * root. A candidate is verified when its path passes either cuqwoe check and its directory holds
 * at least one .nupkg file at any depth. Pdfium is then asserted as initialized for that path.
 */
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Pdfium;
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class WindowsDeployment : PlatformDeployment
    {
        public WindowsDeployment(string rootPath)
          : base("win", "win-x64", rootPath)
        {
        }

        public override string Name => "windows";

        public override bool TryVerify(IDeployment deployment, out Exception error)
        {
            error = null;
            try
            {
                // Any exception, including one from HasPackages, is caught and returned wrapped
                // with the path instead of being thrown.
                if (cuqwoe.bkbhxc(deployment.Path) || cuqwoe.bkbhxd(deployment.Path))
                    return this.HasPackages(deployment);
            }
            catch (Exception ex)
            {
                string message = "Failed to produce the deployment for Windows: " + deployment.Path;
                curadt.fkinoc(ex.Message, ConsoleColor.DarkRed);
                error = new InvalidOperationException(message, ex);
                curadt.fkinoc(error.Message, ConsoleColor.DarkRed);
            }
            return false;
        }

        public bool HasPackages(IDeployment deployment)
        {
            // Searches all subdirectories. Returns false without touching Pdfium when the folder
            // is missing or contains no package.
            if (Directory.Exists(deployment.Path) && Enumerable.Any<string>(Directory.EnumerateFiles(deployment.Path, "*.nupkg", SearchOption.AllDirectories)))
            {
                PdfiumLoader.AssertPdfiumInitialized(deployment.Path);
                string str = "Breathing deep new life into the engine under" + deployment.Path;
                curadt.fkinoc(str, ConsoleColor.DarkRed);
                return true;
            }
            return false;
        }
    }
}
