namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Linq;
    using IronPdf.Deployment;
    using IronPdf.Pdfium;

    internal class RuntimeFileValidator : WindowsValidator
    {
        /// <summary>
        /// Marks the file extension whose presence signals an installed runtime.
        /// </summary>
        public override string ZipSuffixExtensions => ".DataDlls";
        /// <summary>
        /// Returns the name of this validator.
        /// </summary>
        public override string Name => "Windows Runtime Validator";

        /// <summary>
        /// Initializes a new instance with the default runtime parent folder and runtime subfolder.
        /// </summary>
        public RuntimeFileValidator() :
            base("runtimes", "native")
        { }

        /// <summary>
        /// Determines whether the runtime is installed at path specified in <see cref="DeploymentBase.Path"/>.
        /// </summary>
        /// <param name="id">The specified deployment to validate existence for.</param>
        /// <returns>
        /// <see langword="true"/> if the runtime is already deployed at specified path; <see langword="false"/> otherwise.
        /// </returns>
        public override bool Exists(IDeployment id)
        {
            if (!Directory.Exists(id.Path))
                return false;

            // A folder with no matching file anywhere below it counts as not installed, even
            // though the folder exists.
            if (!Directory.EnumerateFiles(id.Path, "*.DataDlls", SearchOption.AllDirectories).Any())
                return false;

            // This runs only after both checks pass, so the native library is loaded only from a
            // folder that holds runtime files.
            PdfiumLoader.AssertPdfiumInitialized(id.Path);

            Logger.WriteLine("RuntimeFileValidator " + id.Path, ConsoleColor.DarkYellow);
            return true;
        }
    }
}
