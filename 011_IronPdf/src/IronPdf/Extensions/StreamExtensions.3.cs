/*
 * Opens a readable stream for a URI: file URIs open the local file read-only with shared reading,
 * and other schemes return the WebRequest response stream. Nothing here closes it, so the caller
 * must dispose it.
 */
using System;
using System.IO;
using System.Net;

namespace IronPdf.Extensions
{
    internal static class StreamExtensions
    {
        /// <summary>
        ///     Get a stream
        /// </summary>
        public static Stream OpenStream(this Uri uri)
        {
            if (uri.IsFile)
                return new FileStream(
                    uri.LocalPath,
                    FileMode.OpenOrCreate,
                    FileAccess.Read,
                    FileShare.Read);

            return WebRequest.Create(uri).GetResponse().GetResponseStream();
        }

        /// <inheritdoc cref="OpenStream(System.Uri)" />
        public static Stream OpenStream(this string path)
        {
            return OpenStream(vswoon.qdtfwk(path));
        }
    }
}
