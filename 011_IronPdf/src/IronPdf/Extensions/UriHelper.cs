/*
 * Converts root paths, file paths and path strings into absolute System.Uri values. ResolveRootUri
 * falls back to GetWebRootUri when no root is given and passes non-file URIs through unchanged.
 * For file URIs it checks that the directory exists, also trying an unescaped form of the path,
 * before NormalizeRootPath appends a trailing separator. GetFileUri and PathToUri strip a
 * file-scheme prefix, expand relative paths against the working directory, and reject any relative
 * result.
 */
using IronPdf.Exceptions;
using NativeLibraryLoader;
using System;
using System.IO;
using System.Web;
namespace IronPdf.Extensions
{
    internal static partial class UriHelper
    {
        internal static Uri ResolveRootUri(Uri rootUri)
        {
            if (rootUri == null)
            {
                rootUri = GetWebRootUri();
            }
            // GetWebRootUri can return null, so a null root that is still null after the fallback
            // throws here, as does a relative URI.
            if (rootUri is null || !rootUri.IsAbsoluteUri)
            {
                throw new IronPdfInputException(string.Format("{0} url is not valid: {1}", "", rootUri));
            }
            if (!string.Equals(rootUri.Scheme, Uri.UriSchemeFile, StringComparison.InvariantCultureIgnoreCase))
            {
                return rootUri;
            }
            string customRootPath = rootUri.LocalPath;
            // LocalPath can still hold percent escapes such as %20, and the unescaped form is used
            // only if that directory exists.
            if (!Directory.Exists(customRootPath))
            {
                if (Directory.Exists(Uri.UnescapeDataString(customRootPath)))
                {
                    customRootPath = Uri.UnescapeDataString(customRootPath);
                }
            }
            if (!Directory.Exists(customRootPath))
            {
                if (customRootPath.ToLower().EndsWith(".html"))
                {
                    throw new DirectoryNotFoundException(string.Format("", rootUri));
                }
                throw new DirectoryNotFoundException(string.Format("", rootUri));
            }
            // The trailing separator from NormalizeRootPath makes relative references resolved
            // against this URI land inside the folder rather than beside it.
            rootUri = new Uri(NormalizeRootPath(customRootPath));
            return rootUri;
        }
        internal static Uri GetFileUri(string file)
        {
            Uri fileUri;
            try
            {
                try
                {
                    string baseUrl;
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        baseUrl = "file:///";
                    }
                    else
                    {
                        baseUrl = "";
                    }
                    if (file.StartsWith(baseUrl))
                    {
                        file = file.Substring(baseUrl.Length);
                    }
                    if (file.StartsWith("") || file.StartsWith("/"))
                    {
                        fileUri = new Uri(file);
                    }
                    else
                    {
                        // Path.GetFullPath expands a relative path against the process working
                        // directory.
                        fileUri = new Uri(Path.GetFullPath(file));
                    }
                }
                catch
                {
                    // If building the URI above throws, the string is parsed as it stands; a
                    // failure here is logged and rethrown by the outer handler.
                    fileUri = new Uri(file);
                }
            }
            catch (Exception e)
            {
                xmuxlr.etqdqj("There was an error generating the PDF from a file path (usually caused a bad file path): " + file + "", e, ConsoleColor.DarkRed);
                throw;
            }
            if (fileUri != null)
            {
                if (!fileUri.IsAbsoluteUri)
                {
                    throw new Exception(string.Format("{0} must be an absolute url", fileUri));
                }
            }
            return fileUri;
        }
        internal static void EnsureFileExists(string filePath)
        {
            if (!File.Exists(filePath))
            {
                // Throws a plain Exception, not a FileNotFoundException, so callers cannot catch
                // it by that type.
                throw new Exception("File not found: " + filePath);
            }
        }
        internal static void EnsureAbsoluteUri(Uri inputUri)
        {
            // A null Uri passes silently, and only a non-null relative one throws.
            if (inputUri != null)
            {
                if (!inputUri.IsAbsoluteUri)
                {
                    throw new Exception(string.Format("", inputUri));
                }
            }
        }
        public static Uri PathToUri(string path)
        {
            Uri path2;
            try
            {
                if (path.StartsWith("file:///"))
                {
                    path = path.Substring("file:///".Length - (Path.DirectorySeparatorChar == '/' ? 1 : 0));
                }
                // GetFullPath is applied only to strings naming an existing file, and anything
                // else is parsed directly as a URI.
                if (!path.StartsWith("http") && !path.StartsWith("") && File.Exists(path))
                {
                    path2 = new Uri(Path.GetFullPath(path));
                }
                else
                {
                    path2 = new Uri(path);
                }
            }
            catch
            {
                // The retry parses the possibly trimmed path again, so a string that cannot be
                // parsed still throws from here.
                path2 = new Uri(path);
            }
            if (path2 != null)
            {
                if (!path2.IsAbsoluteUri)
                {
                    throw new Exception(string.Format("{0} must be an absolute url", path2));
                }
            }
            return path2;
        }
        internal static Uri GetWebRootUri()
        {
            HttpContext context = HttpContext.Current;
            if (context != null && HttpContext.Current.Request != null)
            {
                try
                {
                    HttpRequest request = HttpContext.Current.Request;
                    string httpPath = request.Url.Scheme + "://" + request.Url.Authority + request.ApplicationPath.TrimEnd('/') + "/";
                    return new Uri(httpPath);
                }
                catch
                {
                    try
                    {
                        // The base-directory fallback is tried only when building the request URI
                        // throws.
                        return new Uri(AppDomain.CurrentDomain.BaseDirectory);
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                return new Uri(System.IO.Directory.GetCurrentDirectory());
            }
            catch
            {
            }
            // A null result reaches ResolveRootUri, which turns it into an IronPdfInputException.
            return null;
        }
        static string NormalizeRootPath(string rootPath)
        {
            if (string.IsNullOrEmpty(rootPath))
            {
                // Empty or null input yields only the platform separator.
                return Path.DirectorySeparatorChar.ToString();
            }
            if (IsWindowsStyleRootedPath(rootPath))
            {
                return rootPath;
            }
            if (rootPath.IndexOf(Path.AltDirectorySeparatorChar) >= 0)
            {
                // A path that already contains the alternate separator gets that separator
                // appended, so the path does not end up with more kinds of separator than it
                // already has.
                return rootPath + Path.AltDirectorySeparatorChar;
            }
            return rootPath + Path.DirectorySeparatorChar;
        }
    }
}
