/*
 * Supplies the base Chromium downloader with its destination directory, executable name, display
 * name and a version taken from the deployment selector.
 */
namespace IronPdf.Extensions
{
    internal class ChromeDownloader : BaseChromiumDownloader
    {
        public override string ExecutableName => ExecutableFileName;
        public override string Name => ChromiumFullName;

        public ChromeDownloader() : base(ChromiumDestinationDirectory, IronPdf.Deployment.ChromeNuGetPackageVersionSelector.GetVersion()) { }
    }
}
