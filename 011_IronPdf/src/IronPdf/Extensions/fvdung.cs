/*
 * Turns base URIs and URI strings into absolute Uri objects. yomcnp takes a base URI, falling back
 * to the current working directory from yomcnu. For a file base it checks that the directory
 * exists and rebuilds the URI through yomcnv with a trailing separator. yomcnq and yomcnt strip a
 * leading prefix, then parse the string either directly as a URI or as a file path made absolute
 * with Path.GetFullPath, and they reject relative results. yomcnr and yomcns are standalone guards
 * that throw on a missing file or a relative uri.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal static partial class fvdung
    {
        /// <summary>
        /// Returns the given base uri, or the current working directory if absent.
        /// </summary>
        internal static Uri yomcnp(Uri baseUri)
        {
            if (baseUri == null)
            {
                // A null here, when the working directory cannot be read, falls into the exception
                // below.
                baseUri = yomcnu();
            }
            if (baseUri == null || !baseUri.IsAbsoluteUri)
            {
                throw new IronPdfInputException(string.Format(fvedlo.igfdbp(1182), fvedlo.igfdbp(1083), baseUri));
            }
            if (string.Equals(baseUri.Scheme, Uri.UriSchemeFile, StringComparison.OrdinalIgnoreCase))
            {
                string path = baseUri.LocalPath;
                // The unescaped form of the path is used only when the raw local path is not a
                // directory but the unescaped one is.
                if (!Directory.Exists(path) && Directory.Exists(Uri.UnescapeDataString(path)))
                {
                    path = Uri.UnescapeDataString(path);
                }
                if (!Directory.Exists(path))
                {
                    // The lower-cased path is matched against a fixed suffix only to pick which of
                    // two messages the DirectoryNotFoundException carries.
                    if (path.ToLower().EndsWith(fvedlo.igfdbp(1027)))
                    {
                        throw new DirectoryNotFoundException(string.Format(fvedlo.igfdbp(1030), baseUri));
                    }
                    throw new DirectoryNotFoundException(string.Format(fvedlo.igfdbp(944), baseUri));
                }
                baseUri = new Uri(yomcnv(path));
            }
            return baseUri;
        }

        /// <summary>
        /// Creates a uri from either a file or web based uri string.
        /// </summary>
        internal static Uri yomcnq(string uriString)
        {
            Uri uri = null;
            try
            {
                try
                {
                    // The stripped prefix depends on the platform: Linux uses one literal and
                    // every other OS uses another.
                    string baseUrl = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? fvedlo.igfdbp(880) : fvedlo.igfdbp(873);

                    if (uriString.StartsWith(baseUrl))
                    {
                        uriString = uriString.Substring(baseUrl.Length);
                    }

                    // Strings with either prefix are parsed as URIs as they stand. Everything else
                    // is a file path, resolved against the current directory.
                    if (uriString.StartsWith(fvedlo.igfdbp(888)) || uriString.StartsWith(fvedlo.igfdbp(832)))
                    {
                        uri = new Uri(uriString);
                    }
                    else
                    {
                        uri = new Uri(Path.GetFullPath(uriString));
                    }
                }
                catch
                {
                    // The fallback sees uriString after any prefix removal above. With a null
                    // input, StartsWith throws, and then new Uri(null) throws into the outer
                    // handler.
                    uri = new Uri(uriString);
                }
            }
            catch (Exception ex)
            {
                // Logs the failing string and exception in red, then rethrows the original
                // exception unchanged.
                fvdyep.iuflne(fvedlo.igfdbp(847) + uriString + fvedlo.igfdbp(863), ex, ConsoleColor.Red);
                throw;
            }
            if (uri != null && !uri.IsAbsoluteUri)
            {
                throw new Exception(string.Format(fvedlo.igfdbp(861), uri));
            }
            return uri;
        }

        /// <summary>
        /// File.Exists is false for null, empty or unreadable paths, so these throw too.
        /// </summary>
        internal static void yomcnr(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new Exception(fvedlo.igfdbp(707) + filePath);
            }
        }

        /// <summary>
        /// Checks Absoluteness for fully working Uri
        /// </summary>
        internal static void yomcns(Uri uri)
        {
            // A null uri passes silently. Only a non-null relative uri throws.
            if (uri != null)
            {
                if (!uri.IsAbsoluteUri)
                {
                    throw new Exception(string.Format(fvedlo.igfdbp(678), uri));
                }
            }
        }

        /// <summary>
        /// Creates a uri from either a file or web based uri string.
        /// </summary>
        public static Uri yomcnt(string uriString)
        {
            Uri uri = null;
            try
            {
                if (uriString.StartsWith(fvedlo.igfdbp(578)))
                {
                    uriString = uriString.Substring(fvedlo.igfdbp(578).Length);
                }

                // An existing file also counts as a path even without a prefix. For example,
                // "report.html" present in the working directory becomes a file URI.
                if (uriString.StartsWith(fvedlo.igfdbp(585)) || uriString.StartsWith(fvedlo.igfdbp(593)) || File.Exists(uriString))
                {
                    uri = new Uri(Path.GetFullPath(uriString));
                }
                else
                {
                    uri = new Uri(uriString);
                }
            }
            catch
            {
                // This fallback sits outside any handler, so its exception reaches the caller
                // unlogged.
                uri = new Uri(uriString);
            }
            if (uri == null || !uri.IsAbsoluteUri)
            {
                throw new Exception(string.Format(fvedlo.igfdbp(600), uri));
            }
            return uri;
        }

        /// <summary>
        /// Gets the current active working directory.
        /// </summary>
        internal static Uri yomcnu()
        {
            try
            {
                // GetCurrentDirectory yields an absolute path, which Uri turns into a file URI.
                // Any failure returns null.
                return new Uri(Directory.GetCurrentDirectory());
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Adds an ending directory separator.
        /// </summary>
        private static string yomcnv(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if (yomcnw(path))
                {
                    return path;
                }
                // A path already using the alternate separator gets that one appended, keeping its
                // style: "C:/docs" becomes "C:/docs/", while "C:\docs" gets the primary separator.
                if (path.IndexOf(Path.AltDirectorySeparatorChar) >= 0)
                {
                    return string.Concat(path, Path.AltDirectorySeparatorChar.ToString());
                }
                return string.Concat(path, Path.DirectorySeparatorChar.ToString());
            }
            // A null or empty path yields just the separator.
            return Path.DirectorySeparatorChar.ToString();
        }
    }
}
