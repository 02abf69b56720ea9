/*
 * Extension methods that open a readable stream for a URI. A local file URI opens a FileStream.
 * Any other URI is fetched by a web request that blocks until the response arrives, and its body
 * stream is returned.
 */
using System;
using System.IO;
using System.Net;
namespace IronPdf.Extensions
{ internal static class UriStreamExtensions
    {
        public static System.IO.Stream OpenStream(this System.Uri uri) {
            if (uri.IsFile) return new System.IO.FileStream(uri.LocalPath, (System.IO.FileMode)lmbyhb.ykscjw(18), (System.IO.FileAccess)lmbyhb.ykscjw(1), (System.IO.FileShare)lmbyhb.ykscjw(1));
            else return System.Net.WebRequest.Create(uri).GetResponseAsync().GetAwaiter().GetResult().GetResponseStream();
        }
        public static System.IO.Stream OpenStream(this string uri) => OpenStream(lmbtcv.tmgyxt(uri));
    }
}
