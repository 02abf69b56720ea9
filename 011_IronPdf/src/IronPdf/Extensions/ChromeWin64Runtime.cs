/*
 * Fixes the Windows x64 runtime values: it passes fvedlo.igfdbp(6481) and the selected Chrome
 * package version to fvduog, and returns "win-x64" from saqfvc.
 */
namespace IronPdf.Extensions
{
    internal class ChromeWin64Runtime : fvduog
    {
        public ChromeWin64Runtime()
            : base(fvedlo.igfdbp(6481), IronPdf.Deployment.ChromeNuGetPackageVersionSelector.GetVersion())
        {
        }

        public override string saqfvc
        {
            get
            {
                return "win-x64";
            }
        }

        public override string Name
        {
            get
            {
                return "ChromeWin64";
            }
        }
    }
}
