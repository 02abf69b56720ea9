/*
 * A location is opened as a readable stream. File URIs are read from disk with shared read access,
 * and any other URI is fetched through WebRequest. String locations are converted with
 * curags.vhyxay first.
 */
using System;
using System.IO;
using System.Net;

namespace IronPdf.Extensions
{
	internal static class UriStreamExtensions
    {
		public static Stream OpenStream(this Uri uri)
        {
			if (uri.IsFile)
            {
				return new FileStream(uri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read);
			}

			WebRequest webRequest = WebRequest.Create(uri);
			WebResponse response = webRequest.GetResponse();
			return response.GetResponseStream();
		}

		public static Stream OpenStream(this string location)
        {
			Uri uriObj = curags.vhyxay(location);
			return uriObj.OpenStream();
		}
	}
}
