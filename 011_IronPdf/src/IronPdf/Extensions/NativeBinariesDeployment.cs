/*
 * Sets up a folder for native binaries under a given parent, choosing a subfolder by process
 * bitness. The files are written once per instance, on the first call to Deploy.
 */
using IronPdf.Engines.WebKit.Contracts;
using System.ComponentModel;
using System.IO;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class NativeBinariesDeployment : IDeployment
    {
        public NativeBinariesDeployment(string deploymentParentFolder)
        {
            DeploymentRoot = deploymentParentFolder;
            Path = GetPath(deploymentParentFolder);
            IsDeployed = tmless.cilcdv(0) != 0;
        }

        private string GetPath(string deploymentParentFolder)
        {
            // Is64BitProcess picks between two subfolder names, so 32-bit and 64-bit processes get
            // separate folders under the same root.
            var subfolder = System.Environment.Is64BitProcess ? tmlesr.cilcds(29428) : tmlesr.cilcds(29384);
            return System.IO.Path.Combine(deploymentParentFolder, subfolder);
        }

        public void Cleanup() { }

        private bool IsDeployed;
        public string DeploymentRoot { get; }
        public string Path { get; }

        public void Deploy()
        {
            // A later call returns at once after a successful Deploy, but only on this instance.
            if (IsDeployed) return;
            // The folder is created before its parent path is handed to tmkvuk.ybcsgr. The flag is
            // set only after that call returns, so an exception leaves Deploy free to run again.
            Directory.CreateDirectory(Path);
            tmkvuk.ybcsgr(Directory.GetParent(Path).ToString(), tmlesr.cilcds(29424), tmless.cilcdv(0) != 0);
            IsDeployed = tmless.cilcdv(2) != 0;
        }

        public override string ToString()
        {
            return tmlesr.cilcds(29421) + DeploymentRoot + tmlesr.cilcds(29342) + Path;
        }
    }
}
