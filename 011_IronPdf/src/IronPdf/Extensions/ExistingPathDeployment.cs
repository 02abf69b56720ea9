/*
 * Wraps an existing deployment location as an IDeployment whose Deploy and Cleanup do nothing, so
 * callers get its root and path with no copying or removal. Static helpers build candidate native
 * runtime directories under a root. For the process architecture and each matching OS platform,
 * they yield a path for each platform version and its shortened version strings, most specific
 * first, then a versionless path for that platform. All results are produced lazily, so the
 * platform checks run only when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    internal class ExistingPathDeployment : IDeployment
    {
        readonly string deploymentRoot;
        readonly string path;

        /// <summary>
        /// Stores both values as given, with no check for null or for whether the directories
        /// exist.
        /// </summary>
        public ExistingPathDeployment(string deploymentRoot, string path)
        {
            this.deploymentRoot = deploymentRoot; this.path = path;
        }

        public string DeploymentRoot => deploymentRoot;

        public string Path => path;

        /// <summary>
        /// Deploy and Cleanup are empty, so calling them in any order or repeatedly has no effect.
        /// </summary>
        public void Cleanup()
        {
        }

        public void Deploy()
        {
        }

        public override string ToString()
        {
            // Joins the root and path with two fixed labels from dquyji.rdaihe.
            return dquyji.rdaihe(141) + DeploymentRoot + dquyji.rdaihe(178) + Path;
        }

        //Repeat for all runtime directories/architectures
        public static IEnumerable<string> GetNativeRuntimeDirectories(string deploymentRoot)
        {
            foreach (string architecture in GetArchitectureNames())
            {
                foreach (string platform in GetPlatformNames())
                {
                    foreach (var platformVersion in GetPlatformVersions())
                    {
                        foreach (var version in GetVersionStrings(platformVersion))
                        {
                            // Version-specific paths use platformVersion.cmysdp as the prefix, not
                            // the platform name from the outer loop.
                            yield return System.IO.Path.Combine(deploymentRoot, dquyji.rdaihe(171), platformVersion.cmysdp + dquyji.rdaihe(160) + version + dquyji.rdaihe(166) + architecture, dquyji.rdaihe(164));
                        }
                    }
                    // Yielded after every versioned candidate for this platform, so it acts as the
                    // least specific fallback.
                    yield return System.IO.Path.Combine(deploymentRoot, dquyji.rdaihe(171), platform + dquyji.rdaihe(166) + architecture, dquyji.rdaihe(164));
                }
            }
        }

        /// <summary>
        /// Gives one path per architecture name, which is always exactly one.
        /// </summary>
        public static IEnumerable<string> GetArchitectureDirectories(string enginePath)
        {
            foreach (string architecture in GetArchitectureNames())
            {
                yield return System.IO.Path.Combine(enginePath, architecture);
            }
        }

        /// <summary>
        /// Yields the most specific string first. For example, 10.15.7 gives "10.15.7", "10.15" and
        /// "10", while 12.0.3 gives "12.0.3" and "12" because Minor 0 skips the two-part form.
        /// </summary>
        private static IEnumerable<string> GetVersionStrings(dqupls platformVersion)
        {
            if (platformVersion == null)
            {
                yield break;
            }
            // ToString(3) includes only major.minor.build, so the build decides whether the
            // three-part form is offered.
            if (platformVersion.cmysdq.Build > 0)
            {
                yield return platformVersion.cmysdq.ToString(3);
            }
            if (platformVersion.cmysdq.Minor > 0)
            {
                yield return platformVersion.cmysdq.ToString(2);
            }
            yield return platformVersion.cmysdq.ToString(1);
        }

        private static IEnumerable<string> GetPlatformNames()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                yield return dquyji.rdaihe(223);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                yield return dquyji.rdaihe(211);
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                yield return dquyji.rdaihe(213);
            }
        }

        private static IEnumerable<string> GetArchitectureNames()
        {
            // Uses the process bitness, so a 32-bit process on a 64-bit OS takes the second name.
            if (Environment.Is64BitProcess)
            {
                yield return dquyji.rdaihe(201);
            }
            else
            {
                yield return dquyji.rdaihe(205);
            }
        }

        /// <summary>
        /// Each OS check is independent, and null results are dropped, so GetVersionStrings never
        /// receives null from here.
        /// </summary>
        private static IEnumerable<dqupls> GetPlatformVersions()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                var platformVersion = dqupls.tfykpr();
                if (platformVersion != null)
                {
                    yield return platformVersion;
                }
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                var platformVersion = dqupls.tfykpq();
                if (platformVersion != null)
                {
                    yield return platformVersion;
                }
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                var platformVersion = dqupls.tfykps();
                if (platformVersion != null)
                {
                    yield return platformVersion;
                }
            }
        }
    }
}
