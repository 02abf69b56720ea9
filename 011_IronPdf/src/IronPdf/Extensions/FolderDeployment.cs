/*
 * Treats an existing folder as a deployment. Deploy and Cleanup do nothing, so IsDeployed depends
 * only on whether the directory at Path exists. Name and ToString both return that path; ToString
 * substitutes an empty string when the path is null.
 */
using IronPdf.Deployment;
using System.IO;

namespace IronPdf.Extensions
{
    internal class FolderDeployment : IDeployment
    {
        private readonly string deploymentRoot;

        private readonly string path;

        public string DeploymentRoot => deploymentRoot;

        public bool IsDeployed => Directory.Exists(Path);

        public string Name => Path;

        public string Path => path;

        public FolderDeployment(string deploymentRoot, string path)
        {
            this.deploymentRoot = deploymentRoot;
            this.path = path;
        }

        public void Cleanup()
        {
        }

        public void Deploy()
        {
        }

        public override string ToString()
        {
            string text = Path;
            if (text == null)
            {
                text = "";
            }
            return text;
        }
    }
}
