/*
 * Turns a path or URI into a readable stream, reading local files directly and fetching any other
 * URI with a web request.
 */
namespace IronPdf.Extensions
{
    using System.IO;
    using System.Net;

    /// <summary>
    /// 	File helper methods.
    /// </summary>
    internal static class FileHelper
    {
        public static Stream OpenStream(this System.Uri uri)
        {
            if (uri.IsFile)
            {
                return new FileStream(uri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            // GetResult blocks until the response arrives, so callers of OpenStream wait
            // synchronously on the network.
            var awaiter = WebRequest.Create(uri).GetResponseAsync().GetAwaiter();
            return awaiter.GetResult().GetResponseStream();
        }

        public static Stream OpenStream(this string path)
        {
            var uri = UriHelper.ToUri(path);
            return uri.OpenStream();
        }
    }
}
