/*
 * Builds ordered lists of candidate paths under a given root. GetCandidatePaths nests four loops:
 * the process architecture, the matching OS platform names, the cuqwoi runtimes for that OS, and
 * each runtime's version forms. For each platform it yields the versioned paths first, then one
 * platform-only path. GenericDeployment itself only holds the two paths it was given, and its
 * Deploy and Cleanup do nothing.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using IronPdf.Engines.WebKit.Contracts;
    using NativeLibraryLoader;

    /// <summary>
    /// Both paths are set once in the constructor and are only read after that.
    /// </summary>
    internal class GenericDeployment : IDeployment
    {
        private readonly string deploymentRoot;
        private readonly string path;

        public GenericDeployment(string deploymentRoot, string path)
        {
            this.deploymentRoot = deploymentRoot;
            this.path = path;
        }

        public string DeploymentRoot
        {
            get { return this.deploymentRoot; }
        }

        public string Path
        {
            get { return this.path; }
        }

        public void Cleanup()
        {
        }

        public void Deploy()
        {
        }

        public override string ToString()
        {
            return "GenericDeployment{"
                + "DeploymentRoot=" + this.DeploymentRoot
                + ", Path=" + this.Path;
        }

        /// <summary>
        /// The sequence is lazy, so the OS checks and cuqwoi factory calls run only as the caller
        /// iterates. GetRuntimes is also re-run for each platform name. If no platform name
        /// matches, nothing is yielded, because every yield sits inside the platform loop.
        /// </summary>
        public static IEnumerable<string> GetCandidatePaths(string root)
        {
            foreach (string architecture in GetArchitectureNames())
            {
                foreach (string platform in GetPlatformNames())
                {
                    foreach (cuqwoi runtime in GetRuntimes())
                    {
                        foreach (string version in GetVersionNames(runtime))
                        {
                            // The middle segment joins runtime.pplfxc, the version and the
                            // architecture with fixed separators, and each version form gives a
                            // separate path.
                            yield return System.IO.Path.Combine(
                                root,
                                curcin.empldf("", 62387),
                                string.Concat(runtime.pplfxc, curcin.empldf("", 60742), version, curcin.empldf("", 62735), architecture),
                                curcin.empldf("", 59518));
                        }
                    }

                    // This is the platform-only path for this platform. It comes after all
                    // versioned paths, so a caller probing in order tries the versioned ones
                    // first.
                    yield return System.IO.Path.Combine(
                        root,
                        curcin.empldf("", 62387),
                        string.Concat(platform, curcin.empldf("", 62735), architecture),
                        curcin.empldf("", 59518));
                }
            }
        }

        /// <summary>
        /// This uses the same single architecture name as GetCandidatePaths, appended directly to
        /// root.
        /// </summary>
        public static IEnumerable<string> GetArchitecturePaths(string root)
        {
            foreach (string architecture in GetArchitectureNames())
            {
                yield return System.IO.Path.Combine(root, architecture);
            }
        }

        /// <summary>
        /// Version forms are yielded from longest to shortest. For example, Build 0 and Minor 5
        /// give ToString(2) then ToString(1), while Build 3 and Minor 0 give ToString(3) then
        /// ToString(1). The one-part form is always yielded.
        /// </summary>
        private static IEnumerable<string> GetVersionNames(cuqwoi runtime)
        {
            // GetRuntimes already drops nulls, and a null runtime here gives an empty sequence
            // instead of reading pplfxd.
            if (runtime == null)
            {
                yield break;
            }

            if (runtime.pplfxd.Build > 0)
            {
                yield return runtime.pplfxd.ToString(3);
            }

            if (runtime.pplfxd.Minor > 0)
            {
                yield return runtime.pplfxd.ToString(2);
            }

            yield return runtime.pplfxd.ToString(1);
        }

        private static IEnumerable<string> GetPlatformNames()
        {
            // These checks are independent rather than else-if, so each OS check that returns true
            // adds a name, and none matching gives an empty sequence.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                yield return curcin.empldf("", 62802);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                yield return curcin.empldf("", 57496);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                yield return curcin.empldf("", 60323);
            }
        }

        /// <summary>
        /// Exactly one name is yielded, chosen by the bitness of the running process rather than of
        /// the OS.
        /// </summary>
        private static IEnumerable<string> GetArchitectureNames()
        {
            if (Environment.Is64BitProcess)
            {
                yield return curcin.empldf("", 57649);
            }
            else
            {
                yield return curcin.empldf("", 61094);
            }
        }

        /// <summary>
        /// Each cuqwoi factory is called only under its matching OS check, and a null result adds
        /// nothing.
        /// </summary>
        private static IEnumerable<cuqwoi> GetRuntimes()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                cuqwoi osxRuntime = cuqwoi.bsepug();
                if (osxRuntime != null)
                {
                    yield return osxRuntime;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                cuqwoi linuxRuntime = cuqwoi.bsepuf();
                if (linuxRuntime != null)
                {
                    yield return linuxRuntime;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                cuqwoi windowsRuntime = cuqwoi.bsepuh();
                if (windowsRuntime != null)
                {
                    yield return windowsRuntime;
                }
            }
        }
    }
}
