using System;
using System.IO;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Regex built from a path pattern that may contain wildcards.
    /// </summary>
    sealed class Regex : System.Text.RegularExpressions.Regex
    {
        /// <summary>
        /// Converts a wildcard path pattern into an anchored regular expression pattern.
        /// </summary>
        public static string SafePath(string path)
        {
            var pathWildcarded = "^" + Regex.Escape(path)
                .Replace(@"\*\*", ".*") // globstar - match anything, recursive
                .Replace(@"\*", @"[^/]*"); // wildcard star - anything except path separator chars.

            // Anchoring at both ends means the whole path must match, not just a substring.
            return pathWildcarded + "$";
        }

        /// <summary>
        /// Whether a File System Path is safe
        /// </summary>
        /// <param name="fsPath">File System path to evaluate</param>
        public static bool IsFilePathSafe(string fsPath)
        {
            // Only the platform's invalid path characters are checked; ".." segments and rooted
            // paths still pass.
            return fsPath.IndexOfAny(Path.GetInvalidPathChars()) == -1;
        }

        /// <summary>
        /// Creates a regular expression based on the SafePath method.
        /// </summary>
        /// <param name="path">A path pattern to match.</param>
        public Regex(string path) : base(SafePath(path))
        {

        }

        /// <summary>
        /// Creates a regular expression based on the SafePath method.
        /// </summary>
        /// <param name="path">A path pattern to match.</param>
        /// <param name="regexOptions"></param>
        public Regex(string path, RegexOptions regexOptions) : base(SafePath(path), regexOptions)
        {

        }
    }
}
