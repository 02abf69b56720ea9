/*
 * Builds an ordered list of candidate native deployment folders under a package root and exposes
 * whichever one deploys successfully. The constructor enumerates candidates from the current OS's
 * runtime identifiers, its OS-specific search locations and their version strings, and starts with
 * the first candidate as target. Deploy tries the candidates in order and keeps the first that
 * succeeds. DeploymentRoot and Path forward to the current target, so their values can change
 * after Deploy runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace IronPdf.Extensions
{
    internal class NuGetDeployment : IronPdf.Engines.WebKit.Contracts.IDeployment, IDeploymentAlternatives
    {
        readonly Deployment.NuGetDeployment[] _deployments;
        IronPdf.Engines.WebKit.Contracts.IDeployment _target;

        public NuGetDeployment(string packageRoot, string supportedOsPlatform, string supportedOsArchitecture)
        {
            _deployments = GetDeployments(packageRoot, supportedOsPlatform, supportedOsArchitecture).ToArray();
            // GetDeployments always yields at least the final bare-packageRoot candidate, so First
            // never sees an empty sequence.
            _target = _deployments.First();
        }

        public string DeploymentRoot => _target.DeploymentRoot;

        public string Path => _target.Path;

        public IEnumerable<IronPdf.Engines.WebKit.Contracts.IDeployment> Deployments => _deployments;

        public void Deploy()
        {
            var errors = new List<Exception>();
            for (var i = 0; i < _deployments.Length; i++)
            {
                var deployment = _deployments[i];
                try
                {
                    deployment.Deploy();
                    _target = deployment;
                    // Stop at the first success; exceptions collected from earlier candidates are
                    // then dropped, because the error count stays below the candidate count.
                    break;
                }
                catch (Exception ex)
                {
                    errors.Add(ex);
                }
            }

            // The candidate list is never empty, so equal counts mean every single candidate
            // threw.
            if (errors.Count == _deployments.Length)
            {
                throw new AggregateException(errors);
            }
        }

        public override string ToString()
        {
            var separator = Environment.NewLine + "\t";
            // Each candidate goes on its own tab-indented line, followed by the root of the
            // current target.
            return $"Deployments: {Environment.NewLine}{separator}{string.Join(separator, _deployments.Select(x => x.ToString()))}{Environment.NewLine}Target alternative: {DeploymentRoot}";
        }

        /// <summary>
        /// Candidates go from most to least specific: per runtime identifier, one path per location
        /// and version string, then the identifier folder alone, and finally packageRoot itself.
        /// For example, root "pkg", identifier "linux" and a location named "ubuntu" with version
        /// 22.4.0 give pkg/linux/ubuntu/22.4, pkg/linux/ubuntu/22, pkg/linux, then pkg.
        /// </summary>
        static IEnumerable<Deployment.NuGetDeployment> GetDeployments(string packageRoot, string
            supportedOsPlatform, string supportedOsArchitecture)
        {
            var separator = System.IO.Path.DirectorySeparatorChar.ToString();
            foreach (var platform in GetAlternateRids())
            {
                foreach (var location in GetSearchLocations())
                {
                    foreach (var versionString in GetVersionStrings(location))
                    {
                        // When the location name matches the identifier case-insensitively, it is
                        // not repeated, giving pkg/linux/22 rather than pkg/linux/linux/22.
                        var path = string.Equals(location.Name, platform, StringComparison.OrdinalIgnoreCase)
                            ? packageRoot + separator + platform + separator + versionString
                            : packageRoot + separator + platform + separator + location.Name + separator + versionString;
                        yield return new Deployment.NuGetDeployment(path, supportedOsPlatform, supportedOsArchitecture);
                    }
                }
                yield return new Deployment.NuGetDeployment(packageRoot + separator + platform, supportedOsPlatform, supportedOsArchitecture);
            }
            yield return new Deployment.NuGetDeployment(packageRoot ?? string.Empty, supportedOsPlatform, supportedOsArchitecture);
        }

        /// <summary>
        /// Yields the explicit VersionName first, then the version trimmed from three parts down to
        /// one. Zero parts are skipped, so 10.0.19041 yields "10.0.19041" and "10" but not "10.0".
        /// The one-part form is always yielded.
        /// </summary>
        static IEnumerable<string> GetVersionStrings(SearchLocation location)
        {
            if (location == null)
            {
                yield break;
            }
            if (!string.IsNullOrEmpty(location.VersionName))
            {
                yield return location.VersionName;
            }
            // Requiring Build > 0 also avoids ToString(3) on a version whose build part is
            // undefined.
            if (location.Version.Build > 0)
            {
                yield return location.Version.ToString(3);
            }
            if (location.Version.Minor > 0)
            {
                yield return location.Version.ToString(2);
            }
            yield return location.Version.ToString(1);
        }

        static IEnumerable<string> GetAlternateRids()
        {
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.Windows))
            {
                yield return "win";
            }
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.Linux))
            {
                yield return "linux";
            }
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.OSX))
            {
                yield return "osx";
            }
        }

        static IEnumerable<SearchLocation> GetSearchLocations()
        {
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.Windows))
            {
                var windows = SearchLocation.ForWindows();
                // Locations that come back null are skipped, so a platform may contribute no
                // search location at all.
                if (windows != null)
                {
                    yield return windows;
                }
            }
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.Linux))
            {
                var linux = SearchLocation.ForLinux();
                if (linux != null)
                {
                    yield return linux;
                }
            }
            if (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.OSX))
            {
                var osx = SearchLocation.ForOsx();
                if (osx != null)
                {
                    yield return osx;
                }
            }
        }
    }
}
