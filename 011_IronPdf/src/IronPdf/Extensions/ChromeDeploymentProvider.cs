/*
 * Implements fvdunw by lazily yielding one ZipDeployment that reuses the stored version and root,
 * with its name formed from the stored name, a fixed string and the value returned by
 * fvduof.bticpk().
 */
using System.Collections.Generic;
using IronPdf.Deployment;
using IronPdf.Extensions;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    internal class ChromeDeploymentProvider : fvdunw
    {
        #region "Properties"

        #region "Private"

        private readonly string name;

        private readonly string deploymentRoot;

        private readonly string version;

        #endregion

        #endregion
        public ChromeDeploymentProvider(string name, string version, string deploymentRoot)
        {
            this.name = name;
            this.version = version;
            this.deploymentRoot = deploymentRoot;
        }

        public IEnumerable<IDeployment> uqmfdr()
        {
            // Because the method is an iterator, the ZipDeployment is created only when a caller
            // enumerates the result.
            yield return new ZipDeployment(name + fvedlo.igfdbp(26204) + fvduof.bticpk(), version, deploymentRoot);
        }
    }
}
