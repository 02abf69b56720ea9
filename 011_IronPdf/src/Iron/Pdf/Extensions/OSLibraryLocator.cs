/*
 * Searches for a native library near an assembly by probing each candidate sub-folder name from
 * PathPermutation.BaseNames, first under the parent of the assembly's directory and then under
 * that directory itself. The lookup inside each directory is delegated to the
 * IOperatingSystemProperties instance, which is always a DefaultPropertyGetter. The optional
 * target executable and location from the second constructor feed a separate lookup.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Locates native libraries in known places.
    /// </summary>
    internal class OSLibraryLocator
    {
        private readonly IOperatingSystemProperties _defaultOperatingSystemProperties;
        private readonly string _targetExecutable;
        /// <summary>
        /// Nullable, so the parameterless constructor leaves it without a value and
        /// TryKnownLocation skips its lookup.
        /// </summary>
        private readonly KnownTargetLocation? _targetExecutableLocation;

        /// <summary>
        /// The two-argument constructor chains here, so the property getter is set whichever
        /// constructor is used.
        /// </summary>
        public OSLibraryLocator() => _defaultOperatingSystemProperties = new DefaultPropertyGetter();

        public OSLibraryLocator(
            string targetExecutable,
            KnownTargetLocation targetExecutableLocation) : this()
        {
            _targetExecutable = targetExecutable;
            _targetExecutableLocation = new KnownTargetLocation?(targetExecutableLocation);
        }

        public string LibraryFullPath(string nativeLibaryName, Assembly containingAssembly)
        {
            // Location is empty for assemblies loaded from memory, so an empty path is returned;
            // Parent is null at a root directory, where the directory itself is used instead.
            if (string.IsNullOrEmpty(containingAssembly.Location))
                return "";
            // For an assembly at /app/bin/x.dll, currentRuntime is /app/bin and parent is /app;
            // /app/<base> is tried for every base name before any /app/bin/<base>.
            DirectoryInfo currentRuntime = new DirectoryInfo(Path.GetDirectoryName(containingAssembly.Location));
            string parent = currentRuntime.Parent?.FullName ?? currentRuntime.FullName;
            string searchAbleDriectory = "";

            foreach (string directoryName in PathPermutation.BaseNames)
            {
                if (TestSearchDirectory(
                    nativeLibaryName,
                    parent,
                    directoryName,
                    out searchAbleDriectory))
                {
                    return searchAbleDriectory;
                }
            }

            foreach (string baseName in PathPermutation.BaseNames)
            {
                if (TestSearchDirectory(
                    nativeLibaryName,
                    currentRuntime.FullName,
                    baseName,
                    out searchAbleDriectory))
                {
                    return searchAbleDriectory;
                }
            }

            // Reached when no probe succeeded; the result is whatever the last probe left, which
            // is empty when its directory was missing.
            return searchAbleDriectory;
        }

        /// <summary>
        /// Passes the enum's default value as the location, unlike TryKnownLocation, which passes
        /// the configured one.
        /// </summary>
        private bool TestSearchDirectory(
            string nativeLibaryName,
            string fullDirectoryName,
            string baseName,
            out string pathOrEmpty)
        {
            pathOrEmpty = "";

            // The combined path must exist as a directory before Find is asked.
            if (Directory.Exists(Path.Combine(fullDirectoryName, baseName)))
                pathOrEmpty = _defaultOperatingSystemProperties.Find(
                    nativeLibaryName,
                    Path.Combine(fullDirectoryName, baseName),
                    default(KnownTargetLocation));

            return !string.IsNullOrEmpty(pathOrEmpty);
        }

        private bool AttemptPropertyLocation(string nativeLibaryName, Assembly containingAssembly, out string pathOrEmpty)
        {
            // The assembly-based Find is tried first; the directory scan in LibraryFullPath runs
            // only when it returns null or empty.
            pathOrEmpty = _defaultOperatingSystemProperties.Find(nativeLibaryName, containingAssembly);

            if (string.IsNullOrEmpty(pathOrEmpty))
                pathOrEmpty = LibraryFullPath(nativeLibaryName, containingAssembly);

            return !string.IsNullOrEmpty(pathOrEmpty);
        }

        private bool TryKnownLocation(string nativeLibaryName, out string pathOrEmpty)
        {
            pathOrEmpty = "";

            // Runs only when both the executable and its location were supplied through the second
            // constructor.
            if (_targetExecutable != null && _targetExecutableLocation.HasValue)
                pathOrEmpty = _defaultOperatingSystemProperties.Find(
                    nativeLibaryName,
                    _targetExecutable,
                    _targetExecutableLocation.Value);

            return !string.IsNullOrEmpty(pathOrEmpty);
        }

        /// <summary>
        /// The library name itself is read as an environment variable name, and its value is taken
        /// as the path.
        /// </summary>
        private bool TryEnvironment(string nativeLibaryName, out string pathOrEmpty)
        {
            pathOrEmpty = "";

            if (string.IsNullOrWhiteSpace(pathOrEmpty))
                pathOrEmpty = Environment.GetEnvironmentVariable(nativeLibaryName);

            return !string.IsNullOrEmpty(pathOrEmpty);
        }
    }
}
