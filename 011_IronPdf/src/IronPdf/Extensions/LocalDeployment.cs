/*
 * Represents a runtime folder under a given root. The constructor derives the folder path from the
 * root and records whether that folder already exists. Deploy creates the folder on first need,
 * passes its parent folder to a helper, and marks the deployment done so later calls return at
 * once.
 */
#nullable enable
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    /// <summary>Not intended for direct use.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [jydalf]
    internal partial class LocalDeployment : IDeployment
    {
        private bool isDeployed;

        private string? runtimeFolderName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string deploymentRoot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string path;
        public string DeploymentRoot => this.deploymentRoot;
        public string Path => this.path;

        public LocalDeployment(string root)
        {
            this.isDeployed = false;
            this.deploymentRoot = root;
            this.path = snovui(root);
            // An existing folder counts as deployed, so Deploy will neither recreate it nor repeat
            // the helper call.
            this.isDeployed = Directory.Exists(this.Path);
        }

        public void Cleanup()
        {
        }

        public void Deploy()
        {
            if (this.isDeployed)
            {
                return;
            }

            Directory.CreateDirectory(this.Path);
            // GetParent gives the folder that holds the runtime folder.
            string parentFolder = Directory.GetParent(this.Path).ToString();
            jycwpn.qascyr(parentFolder, jydelf.pobmof(8596), false);
            this.isDeployed = true;
        }

        public override string ToString()
        {
            string description = jydelf.pobmof(8703) + this.DeploymentRoot + jydelf.pobmof(8654) + this.Path;
            return description;
        }
    }
}
