using System.IO;

namespace IronPdf.Extensions;

using System;
using System.Net;

static internal class StreamExtensions
{

	/// <summary>
	/// Gets the Stream associated with a given uri, whether that be a local file, network share, web server, or others.
	/// </summary>
	public static Stream GetStream(this Uri uri)
	{
		if (uri.IsFile)
			return new FileStream(uri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read);
		else
			return WebRequest.Create(uri).GetResponse().GetResponseStream();
	}

	/// <summary>
	/// Gets the Stream associated with a given path, whether that be a local file, network share, web server, or others.
	/// </summary>
	public static Stream GetStream(this string path)
	{
		return mumduy.onpxtu(path).GetStream();
	}

}
