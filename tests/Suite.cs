using System;
using System.IO;
using System.Linq;

namespace Tests
{
    /// <summary>
    /// The repository the tests run in: the folder above the test assembly that holds Suite.slnx.
    /// </summary>
    static class Suite
    {
        public static readonly string Root = FindRoot();

        /// <summary>The newest build of an assembly under a folder's bin, the folder named from the root.</summary>
        public static string NewestBuild(string folder, string assembly) =>
            Directory.GetFiles(Path.Combine(Root, folder, "bin"), assembly + ".dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();

        private static string FindRoot()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Suite.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            return root;
        }
    }
}
