/*
 * Builds an ordered list of candidate NuGet package locations for a native file and exposes the
 * first one as the active deployment. The candidates are ordered from most specific to least
 * specific. First come runtime-identifier folders combined with OS name and version strings, then
 * the bare runtime folder, and last the package root. The constructor stores every candidate and
 * picks the first as current. DeploymentRoot and Path forward to that candidate, while Cleanup
 * runs across all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using IronPdf.Deployment;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    /// <summary>
    /// NuGet Deployment
    /// </summary>
    class NuGetDeployments : IDeployment, IVersionedDeployment
    {
        /// <summary>
        /// NuGet deployment method
        /// </summary>
        /// <param name="package">NuGet package name</param>
        /// <param name="filePath">File path in NuGet package.</param>
        /// <param name="path">System location</param>
        public NuGetDeployments(string package, string filePath, string path)
        {
            // Versions always yields at least the final package-root candidate, so the array is
            // never empty and First cannot throw here.
            all = Versions(package, filePath, path).ToArray();
            current = all.First();
        }

        private readonly NuGetDeployment[] all;
        /// <summary>
        /// Only the constructor assigns this field, so it always holds the first and most specific
        /// candidate.
        /// </summary>
        private IDeployment current;

        /// <summary>
        /// The root of the deployment path I.e C:\Apps\XYZ - all files need located under this root folder.
        /// </summary>
        public string DeploymentRoot => current.DeploymentRoot;

        /// <summary>
        /// Deployment Path for the .exe or shared library file
        /// </summary>
        public string Path => current.Path;

        /// <summary>
        /// enumerates all found paths
        /// </summary>
        public IEnumerable<IDeployment> AllVersions => all;

        /// <summary>
        /// Removes temporary files closing off the Engine
        /// </summary>
        public void Cleanup()
        {
            // Errors are collected rather than thrown straight away, so a failing candidate does
            // not stop cleanup of the ones after it.
            var errs = new List<Exception>();
            var versions = all;
            for (int indexOfVersion = 0; indexOfVersion < versions.Length; indexOfVersion++)
            {
                var version = versions[indexOfVersion];
                try { ((IDeployment)version).Cleanup(); }
                catch (Exception e) { errs.Add(e); }
            }

            // Reports every failure together as one AggregateException, and only after all
            // candidates have been tried.
            if (errs.Any())
                throw new AggregateException(errs);
        }

        /// <inheritdoc />
        public override string ToString()
            =>
            "Versions:" + string.Join(", ", all.Select(v => v.ToString())) + ", Root: " + DeploymentRoot;

        /// <summary>
        /// Candidates are ordered by directory, then OS, then version. For example, with package
        /// "pkg", directory "linux-x64", OS name "ubuntu", no VersionName and version 20.4.0, Build
        /// is 0 and is skipped, which gives pkg/linux-x64/ubuntu/20.4, then
        /// pkg/linux-x64/ubuntu/20, then pkg/linux-x64, and finally pkg.
        /// </summary>
        private static IEnumerable<NuGetDeployment> Versions(string package, string filePath, string path)
        {
            foreach (var dir in Candidates())
            {
                foreach (var os in OSes())
                {
                    foreach (var cs in Versions(os))
                    {
                        NuGetDeployment ds;
                        string p;

                        // When the OS name matches the directory name, that segment is not
                        // repeated in the path.
                        if (string.Equals(os.Name, dir, StringComparison.OrdinalIgnoreCase))
                            p = package + System.IO.Path.DirectorySeparatorChar + dir + System.IO.Path.DirectorySeparatorChar + cs;
                        else
                            p = package + System.IO.Path.DirectorySeparatorChar + dir + System.IO.Path.DirectorySeparatorChar + os.Name + System.IO.Path.DirectorySeparatorChar + cs;

                        ds = new NuGetDeployment(p, filePath, path);

                        yield return ds;
                    }
                }

                yield return new NuGetDeployment(package + System.IO.Path.DirectorySeparatorChar + dir, filePath, path);
            }

            // A null package becomes an empty string for this last-resort candidate.
            var deploy = new NuGetDeployment(package ?? "", filePath, path);
            yield return deploy;
        }

        /// <summary>
        /// Runtime version numbers I.e 4.0.2
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<string> Versions(OsRuntime os)
        {
            // OSes already drops nulls, so this guard only matters for other callers.
            if (os == null)
                yield break;

            // A named version such as a release codename is tried before any numeric form.
            if (!string.IsNullOrEmpty(os.VersionName))
                yield return os.VersionName;

            // The Build and Minor checks are made before ToString(3) and ToString(2), so a missing
            // component is never formatted; version strings are yielded from most precise to
            // least.
            if (os.Version.Build > 0)
                yield return os.Version.ToString(3);

            if (os.Version.Minor > 0)
                yield return os.Version.ToString(2);

            yield return os.Version.ToString(1);
        }

        /// <summary>
        /// Yields one runtime for each platform the process reports, and skips any factory that
        /// returns null.
        /// </summary>
        private static IEnumerable<OsRuntime> OSes()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                var cs = OsRuntime.ForOsx();
                if (cs != null) yield return cs;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                var cs = OsRuntime.ForLinux();
                if (cs != null) yield return cs;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                var cs = OsRuntime.ForWindows();
                if (cs != null) yield return cs;
            }
        }

        #region Candidates
        /// <summary>
        /// Dirs like win-x64, osx-x64, linux-x64 etc.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<string> Candidates()
        {
            // These folder names are hard-coded to x64 for each detected platform.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                yield return "osx-x64";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                yield return "linux-x64";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                yield return "win-x64";
        }
        #endregion
    }
}
