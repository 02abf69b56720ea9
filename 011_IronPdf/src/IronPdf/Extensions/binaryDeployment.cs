/*
 * Finds the native binaries for the current process and chooses the location they are deployed
 * from. NativeBinaries answers platform questions: the process bitness, which OS package applies,
 * which version strings to try, and the folder and library names for each OS. DeploymentGroup
 * builds an ordered list of candidate deployments when it is constructed, with runtime-discovered
 * ones first and one beside this assembly last. Its Deploy method walks that list under a shared
 * lock, deploys each candidate, applies its manifest, and keeps the first one that IsValidRoot
 * accepts as root, which DeploymentRoot, Path and IsDeployed all read. ExistingDeployment wraps a
 * directory that is already on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NativeLibraryLoader;
using IronPdf.Deployment;

namespace IronPdf.Extensions
{
    internal abstract class NativeBinaries
    {
        /// <summary>
        /// Picks between two table strings by the bitness of the process, not of the OS, so a
        /// 32-bit process on a 64-bit OS gets the second string.
        /// </summary>
        internal static string GetArchitectureName()
        {
            if (Environment.Is64BitProcess)
            {
                return (StringTable.Get("", 58243));
            }

            return (StringTable.Get("", 59717));
        }

        /// <summary>
        /// Checks Windows, then Linux, then macOS. If the matching factory returns null, the later
        /// checks still run, and the method returns null when none of them yields a package.
        /// </summary>
        internal static NativePackage GetPlatformPackage()
        {
            #region Native code selection logic

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                var windowsPackage = NativePackage.ForWindows();
                if (windowsPackage != null)
                {
                    return windowsPackage;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                var linuxPackage = NativePackage.ForLinux();
                if (linuxPackage != null)
                {
                    return linuxPackage;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                var macPackage = NativePackage.ForMacOS();
                if (macPackage != null)
                {
                    return macPackage;
                }
            }
            #endregion

            return null;
        }

        /// <summary>
        /// Yields version strings from most to least specific, so callers can try each in turn. For
        /// 1.2.3 it yields "1.2.3", "1.2", "1"; for 2.5.0 it yields "2.5" then "2"; for 3.0.0 it
        /// yields only "3". A null package yields nothing.
        /// </summary>
        internal static IEnumerable<string> GetVersionStrings(NativePackage package)
        {
            if (package == null)
            {
                yield break;
            }

            if (package.Version.Build > 0)
            {
                yield return package.Version.ToString(3);
            }

            if (package.Version.Minor > 0)
            {
                yield return package.Version.ToString(2);
            }

            yield return package.Version.ToString(1);
        }

        /// <summary>
        /// Uses the same OS order as GetPlatformPackage, but an unrecognised OS throws
        /// NotSupportedException instead of returning null.
        /// </summary>
        internal static string GetPlatformFolderName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return (StringTable.Get("", 57705));
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return (StringTable.Get("", 62225));
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return (StringTable.Get("", 58733));
            }

            throw (new NotSupportedException((StringTable.Get("", 61489))));
        }

        /// <summary>
        /// Follows the same OS checks as GetPlatformFolderName but returns library names, so
        /// callers on other platforms must handle the exception.
        /// </summary>
        internal static string GetPlatformLibraryName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return (StringTable.Get("", 60522));
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return (StringTable.Get("", 63318));
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return (StringTable.Get("", 61337));
            }

            throw (new NotSupportedException((StringTable.Get("", 59731))));
        }
    }

    internal abstract class DeploymentGroup : IDeployment, IDeploymentCollection
    {
        /// <summary>
        /// A null or whitespace value makes ApplyManifest skip loading a manifest entirely.
        /// </summary>
        public abstract string ManifestFileName
        {
            get;
        }

        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Called by Deploy only after a candidate has been deployed and its manifest applied; the
        /// first candidate for which it returns true ends the search.
        /// </summary>
        public abstract bool IsValidRoot(IDeployment deployment);

        /// <summary>
        /// Copies root into a local once, so a Deploy that resets root cannot turn the null check
        /// and the member access into a null dereference. Returns null while nothing is deployed.
        /// </summary>
        public string DeploymentRoot
        {
            get
            {
                var current = root;
                if (current == null)
                {
                    return (null);
                }

                return current.DeploymentRoot;
            }
        }

        public List<IDeployment> Deployments
        {
            get
            {
                return deployments;
            }

            private set
            {
                deployments = value;
            }
        }

        /// <summary>
        /// True only after Deploy has accepted a root; a Deploy that finds no valid candidate sets
        /// this back to false.
        /// </summary>
        public bool IsDeployed
        {
            get
            {
                return root != null;
            }
        }

        public string Path
        {
            get
            {
                var current = root;
                if (current == null)
                {
                    return (null);
                }

                return current.Path;
            }
        }

        private List<IDeployment> deployments = new List<IDeployment>();

        /// <summary>
        /// Order matters because Deploy tries the entries in list order: discovered deployments
        /// take priority, and the local one is always appended last as the final fallback.
        /// </summary>
        protected DeploymentGroup(string libraryName,
                                  string resourceName)
        {
            DeploymentSource source;

            // Chooses the discovery source by comparing the start of the runtime's framework
            // description with a table string.
            if ((NativeLibraryLoader.RuntimeInformation.FrameworkDescription.StartsWith(StringTable.Get("", 60249), (StringComparison)IntegerTable.Get(27))))
            {
                source = new FrameworkDeploymentSource();
            } else {
                source = new CoreDeploymentSource();
            }

            var discovered = source.GetDeployments().ToList();
            if (discovered != null && discovered.Count > 0) {
                Deployments.AddRange(discovered);
            }

            // The fallback candidate points at the directory holding this assembly and carries the
            // library and resource names given by the subclass.
            var assemblyDirectory = System.IO.Path.GetDirectoryName(typeof(DeploymentGroup).Assembly.Location);
            Deployments.Add(new LocalDeployment(libraryName,
                                                resourceName,
                                                assemblyDirectory));
        }

        /// <summary>
        /// Cleans every candidate, not only root, under the same lock as Deploy, so cleanup never
        /// interleaves with a deployment in progress.
        /// </summary>
        public void Cleanup()
        {
            lock (syncRoot)
            {
                foreach (var deployment in Deployments)
                {
                    deployment.Cleanup();
                }
            }
        }

        private static readonly string syncRoot = string.Intern(typeof(DeploymentGroup).FullName);
        private IDeployment root;

        /// <summary>
        /// Serves as the Aggregate step in ToString. It starts a new line and adds a marker string
        /// only when the deployment is the current root, compared by reference.
        /// </summary>
        private StringBuilder AppendDeployment(StringBuilder builder, IDeployment deployment)
        {
            return (builder.AppendLine().Append(string.Format(StringTable.Get("", 57381), ((object)root == (object)deployment ? StringTable.Get("", 60136) : (string.Empty)), deployment)));
        }

        /// <summary>
        /// Tries the candidates in order. A candidate that throws while deploying or applying its
        /// manifest is logged and skipped. A candidate that deploys but fails IsValidRoot stays
        /// deployed while the loop moves on.
        /// </summary>
        public void Deploy()
        {
            lock (syncRoot)
            {
                foreach (var deployment in Deployments)
                {
                    try
                    {
                        Logger.Log((string.Format(StringTable.Get("", 60517), Name, deployment)), (ConsoleColor)IntegerTable.Get(2));
                        deployment.Deploy();
                        ApplyManifest(deployment);
                        if (IsValidRoot(deployment))
                        {
                            root = deployment;
                            Logger.Log(
                                string.Format(StringTable.Get("", 60917), Name, root),
                                (ConsoleColor)IntegerTable.Get(2));
                            // Returning here leaves the remaining candidates untried and skips the
                            // reset of root below.
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        Logger.Log((StringTable.Get("", 60815) + deployment.Name + (StringTable.Get("", 57400))), (ConsoleColor)IntegerTable.Get(2));
                    }
                }

                /* we found no valid root... reset root to null for consistency and keep going */
                root = null;
            }
        }

        /// <summary>
        /// A missing, blank-named or unloadable manifest skips all three installer stages. Each
        /// stage runs in its own try, so a failure is logged and the next stage still runs.
        /// Subclasses may override this; Deploy calls it for each candidate before IsValidRoot.
        /// </summary>
        public virtual void ApplyManifest(IDeployment deployment)
        {
            NativeManifest manifest = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(ManifestFileName))
                {
                    var manifestPath = System.IO.Path.Combine(deployment.Path, ManifestFileName);
                    if (File.Exists(manifestPath))
                    {
                        manifest = NativeManifest.Load(manifestPath);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogException(e, (ConsoleColor)IntegerTable.Get(14));
            }

            if (manifest != null)
            {
                try
                {
                    // Prepare, install and finalize always run in this fixed order against the
                    // candidate's own path.
                    ManifestInstaller.PrepareFiles(manifest, deployment.Path);
                }
                catch (Exception e)
                {
                    Logger.LogException(e, (ConsoleColor)IntegerTable.Get(14));
                }

                try
                {
                    ManifestInstaller.InstallFiles(manifest, deployment.Path);
                }
                catch (Exception e)
                {
                    Logger.LogException(e, (ConsoleColor)IntegerTable.Get(14));
                }

                try
                {
                    ManifestInstaller.FinalizeInstall(manifest, deployment.Path);
                }
                catch (Exception e)
                {
                    Logger.LogException(e, (ConsoleColor)IntegerTable.Get(14));
                }
            }
        }

        /// <summary>
        /// Produces the group name followed by one line per candidate, in the same order Deploy
        /// tries them.
        /// </summary>
        public override string ToString()
        {
            return
                deployments.Aggregate(
                    new StringBuilder(Name),
                    AppendDeployment)
                    .ToString();
        }
    }

    /// <summary>
    /// Represents a directory already on disk. Deploy and Cleanup do nothing, and IsDeployed checks
    /// the directory again on every call rather than caching the result.
    /// </summary>
    internal class ExistingDeployment : IDeployment
    {
        public string DeploymentRoot
        {
            get
            {
                return deploymentRoot;
            }
        }

        public bool IsDeployed
        {
            get
            {
                return Directory.Exists(Path);
            }
        }

        /// <summary>
        /// Name returns Path, so DeploymentGroup's logging and ToString show the directory.
        /// </summary>
        public string Name
        {
            get
            {
                return Path;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        private readonly string deploymentRoot;
        private readonly string path;

        public ExistingDeployment(string deploymentRoot,
                                  string path)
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
            // Returns an empty string rather than null when no path was given, which keeps the
            // formatted group listing free of null entries.
            return Path ?? "";
        }
    }
}
