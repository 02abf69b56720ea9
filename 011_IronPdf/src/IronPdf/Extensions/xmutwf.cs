/*
 * Checks a deployment for this component: it accepts one whose Path exists and contains, somewhere
 * below it, at least one file matching a search pattern. It then calls
 * PdfiumLoader.AssertPdfiumInitialized on that folder before returning true. The name, okmhii and
 * the base constructor arguments are fixed values.
 */
using System.IO;
using System.Linq;
using IronPdf.Deployment;
using IronPdf.Pdfium;

namespace IronPdf.Extensions
{
    internal class xmutwf : xmutwh
    {
        public override string okmhii => xmuzql.dmgoay("", 60376);

        public override string Name => xmuzql.dmgoay("", 58326);

        public xmutwf() : base(xmuzql.dmgoay("", 62857), xmuzql.dmgoay("", 59854))
        {
        }

        public override bool yxuimo(IDeployment deployment)
        {
            // Directory.Exists returns false for a null or missing path, which also covers an
            // undeployed xmutwd whose Path is null; it runs first so that EnumerateFiles never
            // sees such a path, and Any stops at the first matching file instead of scanning the
            // whole tree.
            if (!Directory.Exists(deployment.Path) || !Directory.EnumerateFiles(deployment.Path, xmuzql.dmgoay("", 60219), SearchOption.AllDirectories).Any())
            {
                return false;
            }

            // The Pdfium check runs only after the files were found, and true is returned only if
            // this call does not throw.
            PdfiumLoader.AssertPdfiumInitialized(deployment.Path);
            xmuxlr.etqdqh(xmuzql.dmgoay("", 60993) + deployment.Path, System.ConsoleColor.DarkYellow);

            return true;
        }
    }
}
