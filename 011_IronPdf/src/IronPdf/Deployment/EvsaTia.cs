/*
 * Prepares a per-process working directory under a given root, choosing an x64 or x86 subfolder
 * from the bitness of the running process. The constructor fixes both paths once. Deploy creates
 * the directory, calls DisableSecurity on its parent's path string, and sets a flag so later calls
 * return at once. Cleanup does nothing.
 */
using IronPdf.Engines.WebKit.Contracts;
using System;
using System.ComponentModel;
using System.IO;

namespace IronPdf.Deployment
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class EvsaTia : IDeployment
    {
        bool deployed = false;
        readonly string deploymentRoot;
        readonly string path;

        public EvsaTia(string root)
        {
            deploymentRoot = root;
            path = GetProcessPath(root);
        }

        private string GetProcessPath(string root)
        {
            // For root R in a 64-bit process the result is R combined with Internal and then
            // AnyCPU-x64.
            string subfolder = Environment.Is64BitProcess ? System.IO.Path.Combine("Internal", "AnyCPU-x64") : System.IO.Path.Combine("Internal", "AnyCPU-x86");
            return System.IO.Path.Combine(root, subfolder);
        }

        public void Cleanup()
        {
        }

        public void Deploy()
        {
            if (deployed)
            {
                return;
            }

            // Ensure it exists
            Directory.CreateDirectory(Path);
            Directory.GetParent(Path).ToString().DisableSecurity();
            deployed = true;
        }

        public override string ToString()
        {
            return "Master path: " + DeploymentRoot + "; Current process path: " + Path;
        }

        // Properties
        public string DeploymentRoot { get { return deploymentRoot; } }

        public string Path { get { return path; } }
    }
}
