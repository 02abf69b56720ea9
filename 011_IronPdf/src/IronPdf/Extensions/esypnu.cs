/*
 * Implements IDeployment for a folder under a given root whose last segment matches the process
 * bitness. The target path is fixed at construction, and Deploy creates it once per instance
 * before calling a helper on its parent directory.
 */
using IronPdf.Engines.WebKit.Contracts;
using System.ComponentModel;
using System.IO;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class esypnu : IDeployment
    {
        private readonly string root;
        private readonly string deployPath;
        /// <summary>
        /// Set only after Deploy finishes both steps, so a throwing step leaves it false and a
        /// later call retries.
        /// </summary>
        private bool deployed;

        public esypnu(string deploymentRoot)
        {
            root = deploymentRoot;
            deployed = false;
            // Example: root "C:\deps" in a 64-bit process gives "C:\deps\x64", and in a 32-bit
            // process "C:\deps\x86".
            deployPath = CalculatePath(deploymentRoot);
        }

        public override string ToString()
        {
            return $@"{nameof(DeploymentRoot)} : {DeploymentRoot},{nameof(Path)} : {Path}";
        }

        private string CalculatePath(string deploymentRoot)
        {
            var arch = System.Environment.Is64BitProcess ? @"x64" : @"x86";
            return System.IO.Path.Combine(deploymentRoot, arch);
        }

        public string DeploymentRoot => root;
        public string Path => deployPath;

        /// <summary>
        /// Has no body, so nothing created by Deploy is removed here.
        /// </summary>
        public void Cleanup()
        {
        }

        public void Deploy()
        {
            if (deployed)
            {
                return;
            }
            Directory.CreateDirectory(Path);
            // Directory.GetParent(Path) resolves back to the deployment root as a full path,
            // because Path is the root plus one architecture segment.
            esypmy.wqnimc(Directory.GetParent(Path).ToString(), esyylf.vnctqi(29243), false);
            deployed = true;
        }
    }
}
