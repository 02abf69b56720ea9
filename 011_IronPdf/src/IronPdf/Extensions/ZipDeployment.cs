/*
 * Fetches a versioned archive and unpacks one platform-specific folder of it beside the assembly
 * that defines fvduog, recording the outcome in IsDeployed and Path. Deploy downloads the archive
 * into DeploymentRoot only when no file is already there. It then extracts matching entries below
 * a target directory, skipping any entry whose path resolves outside it. Cleanup clears IsDeployed
 * and recursively deletes the name/version folder under DeploymentRoot. Path stays null until a
 * Deploy call completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using IronPdf.Deployment;
using IronPdf.Extensions;
using System.Net;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    internal class ZipDeployment : IDeployment
    {

        #region "Properties"

        private readonly string name;


        public string DeploymentRoot
        {
            get
            {
                return deploymentRoot;
            }
        }

        private readonly string version;

        private readonly string deploymentDirectory;

        private readonly string deploymentRoot;

        private bool isDeployed;

        public bool IsDeployed
        {
            get
            {
                return isDeployed;
            }
            private set
            {
                isDeployed = value;
            }
        }

        private string path;

        public string Name
        {
            get
            {
                return name;
            }
        }
        public string Path
        {
            get
            {
                return path;
            }
            private set
            {
                path = value;
            }
        }
        #endregion

        public ZipDeployment(string name, string version, string deploymentRoot)
        {
            this.name = name;
            this.deploymentRoot = deploymentRoot;
            this.version = version;
            // For root R, name N and version V, this is R/N/V using the platform separator; only
            // Cleanup uses it.
            deploymentDirectory = System.IO.Path.Combine(DeploymentRoot, this.name, this.version);

        }

        public void Cleanup()
        {
            fvdyep.iuflnc(fvedlo.igfdbp(26524) + deploymentDirectory + fvedlo.igfdbp(26442), ConsoleColor.DarkYellow);
            // IsDeployed is cleared before the delete, so it stays false even if the recursive
            // delete throws.
            IsDeployed = false;
            if (Directory.Exists(deploymentDirectory))Directory.Delete(deploymentDirectory, true);
        }

        /// <summary>
        /// Mirrors sourceDirectory into destinationDirectory by copying each level's files with
        /// overwrite, then recursing into each subdirectory with the matching destination path.
        /// </summary>
        private void CopyDirectory(string sourceDirectory, string destinationDirectory)
        {
            string destinationFile;

            // Get information about the source directory
            var source = new DirectoryInfo(sourceDirectory);

            // Check if the source directory exists
            if (!source.Exists)
                throw new Exception(fvedlo.igfdbp(26440));

            // This non-recursive delete throws if the existing destination still has contents.
            if (Directory.Exists(destinationDirectory))
                Directory.Delete(destinationDirectory);

            if (!Directory.CreateDirectory(destinationDirectory).Exists)
                throw new Exception(fvedlo.igfdbp(26422) + destinationDirectory + fvedlo.igfdbp(26389));

            // Get the files in the source directory and copy to the destination directory
            foreach (var file in source.GetFiles(fvedlo.igfdbp(26395), SearchOption.TopDirectoryOnly))
            {
                destinationFile = System.IO.Path.Combine(destinationDirectory, file.Name);
                file.CopyTo(destinationFile, true);
            }

            // Copying subdirectories, copy them and their contents to new location
            foreach (var subdirectory in source.GetDirectories(fvedlo.igfdbp(26399), SearchOption.TopDirectoryOnly))
            {
                var destinationSubdirectory = System.IO.Path.Combine(destinationDirectory, subdirectory.Name);
                CopyDirectory(subdirectory.FullName, destinationSubdirectory);
            }
        }

        public void Deploy()
        {
            string archivePath;
            string archivePrefix;

            var rootDirectory = Directory.CreateDirectory(DeploymentRoot);
            var archiveFile = System.IO.Path.Combine(DeploymentRoot, name + fvedlo.igfdbp(26397) + version + fvedlo.igfdbp(26339));
            archivePath = archiveFile;
            // An archive already at this path is reused; only a missing file triggers a download
            // from a URL built from name and version.
            if (!File.Exists(archivePath))
            {
                var downloadUrl = fvedlo.igfdbp(26340) + name + fvedlo.igfdbp(26318) + version;
                fvdyep.iuflnc(fvedlo.igfdbp(26316) + downloadUrl + fvedlo.igfdbp(26291), ConsoleColor.DarkYellow);
                using (var client = new WebClient())
                {
                    // A network or HTTP failure throws here, leaving Deploy before IsDeployed or
                    // Path is set.
                    client.DownloadFile(new Uri(downloadUrl), archivePath);
                }
            }

            string targetDirectory;

            // Build out path for the deployed binary
            var platformSuffix = fvduof.bticpg();
            var platformName = fvduof.bticpj();
            // archivePrefix selects the folder inside the archive to extract. It is built from the
            // same platform parts as the target folder, and then one fixed substring is replaced.
            archivePrefix = System.IO.Path.Combine(fvedlo.igfdbp(26289), platformName + fvedlo.igfdbp(26296) + platformSuffix, fvedlo.igfdbp(26302))
                .Replace(fvedlo.igfdbp(26247), fvedlo.igfdbp(26318));
            // The target folder depends on whether the runtime's FrameworkDescription starts with
            // a fixed string. One branch nests the three-part platform path under the assembly's
            // folder; the other uses only the platform part plus a trailing string.
            targetDirectory = System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription.StartsWith(fvedlo.igfdbp(26245), StringComparison.OrdinalIgnoreCase)
                ? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(fvduog).Assembly.Location), fvedlo.igfdbp(26289), platformName + fvedlo.igfdbp(26296) + platformSuffix, fvedlo.igfdbp(26302))
                : System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(fvduog).Assembly.Location), platformName + fvedlo.igfdbp(26296) + platformSuffix) + fvedlo.igfdbp(26318);

            fvdyep.iuflnc(fvedlo.igfdbp(26259) + archivePath + fvedlo.igfdbp(26318) + archivePrefix + fvedlo.igfdbp(26221) + targetDirectory + fvedlo.igfdbp(26291), ConsoleColor.DarkYellow);

            // Extract the matching entries of the archive.
            var targetRoot = System.IO.Path.GetFullPath(targetDirectory)
                .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
                + System.IO.Path.DirectorySeparatorChar;
            // targetRoot ends in exactly one separator so a sibling cannot pass the prefix test.
            // With root /app/lib/, the path /app/library/x is rejected while /app/lib/x is
            // accepted.
            using (var archive = fvdxwi.jovwnd(archivePath))
            {
                archive.tqusqc = true;
                // The StartsWith used here is culture-sensitive.
                foreach (var entry in archive.Where(candidate => candidate.inhfku.StartsWith(archivePrefix) && !candidate.inhflj))
                {
                    var segments = entry.inhfku.Replace(archivePrefix + fvedlo.igfdbp(26318), "").Split(new[] { (char)fvedlp.igfdbs(67) });
                    var entryPath = targetDirectory;

                    for (var index = 0; index < segments.Length; index++)
                    {
                        var segment = segments[index];
                        // Path.Combine drops earlier parts when a segment is rooted, and ..
                        // segments climb out when resolved. The containment check below filters
                        // such results.
                        entryPath = System.IO.Path.Combine(entryPath, segment);
                    }

                    // Only extract entries that resolve inside the target directory.
                    if (!IsInsideDirectory(targetRoot, entryPath))
                        continue;

                    // Make sure the file's directory exists.
                    string entryDirectory = System.IO.Path.GetDirectoryName(entryPath);
                    Directory.CreateDirectory(entryDirectory);

                    // Extract the file.
                    entry.mwlowq(entryDirectory, fvdxvt.OverwriteSilently);
                }
            }

            // Both properties are set only after every matching entry is written, so an exception
            // earlier leaves them unchanged.
            IsDeployed = true;
            Path = targetDirectory;
            fvdyep.iuflnc(fvedlo.igfdbp(26230) + Name + fvedlo.igfdbp(26221) + Path + fvedlo.igfdbp(26291), ConsoleColor.DarkYellow);
        }

        /// <summary>
        /// Resolves candidatePath to an absolute path, collapsing . and .. parts, and accepts it
        /// only if it begins with the root, compared ordinally and so case-sensitively. The root
        /// must already be a full path ending in a separator.
        /// </summary>
        private static bool IsInsideDirectory(string rootWithSeparator, string candidatePath)
        {
            var fullPath = System.IO.Path.GetFullPath(candidatePath);
            return fullPath.StartsWith(rootWithSeparator, StringComparison.Ordinal);
        }

        public override string ToString()
        {
            return name + fvedlo.igfdbp(26200) + version + fvedlo.igfdbp(26206);
        }
    }
}
