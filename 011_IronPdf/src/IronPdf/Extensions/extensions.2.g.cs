using System.Runtime.CompilerServices;
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal static class UriExtensions
    {
        /// <summary>
        /// Returns a read-only stream for the content behind the url.
        /// 
        /// </summary>
        /// <param name="uri">The URI to open.</param>
        /// <returns>A read-only stream for the content behind the url.</returns>
        public static System.IO.Stream OpenRead(this System.Uri uri)
        {
            if (uri.IsFile)
            {
                return new System.IO.FileStream(uri.LocalPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            return System.Net.WebRequest.Create(uri).GetResponseAsync().GetAwaiter().GetResult().GetResponseStream();
        }
        
        /// <summary>
        /// Returns a read-only stream for the content behind the url.
        /// 
        /// </summary>
        /// <param name="str">string repr of a URI.</param>
        /// <returns>A read-only stream for the content behind the url.</returns>
        public static System.IO.Stream OpenRead(this string str)
        {
            return OpenRead(esythf.nrtvil(str));
        }
    }
}
