using System;
using System.IO;
using System.Linq;

namespace WebURLParser
{
    /// <summary>
    /// Maps the web address Office gives a file kept in OneDrive to the path of its synced local
    /// copy. Personal: https://d.docs.live.net/{cid}/{path}; work or school:
    /// https://{tenant}-my.sharepoint.com/personal/{user}/Documents/{path}.
    /// </summary>
    public static class OneDriveWebParser
    {
        /// <summary>
        /// Returns the local path of a OneDrive address; a local path, or an address that can't be
        /// mapped, comes back as it is.
        /// </summary>
        /// <param name="path">A local path or a OneDrive web address.</param>
        /// <param name="checkExists">Map only to a file or folder that exists on disk.</param>
        /// <param name="throwIfUnmapped">Throw FileNotFoundException for a web address that can't be mapped.</param>
        /// <param name="oneDriveFolder">The local OneDrive folder; empty takes the one OneDrive sets in the environment.</param>
        public static string GetLocalPath(string path, bool checkExists = true, bool throwIfUnmapped = false, string oneDriveFolder = "")
        {
            if (!Uri.TryCreate(path, UriKind.Absolute, out var uri) ||
                (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return path;

            var segments = uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(Uri.UnescapeDataString).ToArray();
            string root = null;
            var skip = 0;
            if (uri.Host.Equals("d.docs.live.net", StringComparison.OrdinalIgnoreCase))
            {
                root = Variable("OneDriveConsumer") ?? Variable("OneDrive");
                skip = 1;
            }
            else if (uri.Host.EndsWith("-my.sharepoint.com", StringComparison.OrdinalIgnoreCase) &&
                     segments.Length > 0 && segments[0].Equals("personal", StringComparison.OrdinalIgnoreCase))
            {
                root = Variable("OneDriveCommercial") ?? Variable("OneDrive");
                skip = 3;
            }
            if (skip > 0 && !string.IsNullOrEmpty(oneDriveFolder)) root = oneDriveFolder;

            if (root != null && segments.Length > skip)
            {
                var local = Path.Combine(new[] { root }.Concat(segments.Skip(skip)).ToArray());
                if (!checkExists || File.Exists(local) || Directory.Exists(local)) return local;
            }
            if (throwIfUnmapped) throw new FileNotFoundException("No synced local copy of " + path, path);
            return path;
        }

        private static string Variable(string name)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
