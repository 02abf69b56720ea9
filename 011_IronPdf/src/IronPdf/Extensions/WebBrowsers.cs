/*
 * Gives each container platform a name, and gives a format template for either of two keys. Every
 * string comes from Text, which reads it from lookup tables rather than from literals.
 */
using System.Linq;

namespace IronPdf.Extensions
{
	internal static class WebBrowsers
	{
		/// <summary>
		/// Unknown and any value not listed return an empty string, so callers never receive null
		/// from this method.
		/// </summary>
		public static string GetProductName(IronPdfContainerPlatforms platform)
		{
			switch (platform)
			{
			case IronPdfContainerPlatforms.Windows:
				return Text(113282, 1927);
			case IronPdfContainerPlatforms.Linux:
				return Text(113263, 1928);
			case IronPdfContainerPlatforms.MacOs:
				return Text(113199, 1929);
			case IronPdfContainerPlatforms.Docker:
				return Text(113177, 1930);
			case IronPdfContainerPlatforms.AzureWebApps:
				return Text(113042, 1932);
			case IronPdfContainerPlatforms.AzureFunctions:
				return Text(113106, 1931);
			case IronPdfContainerPlatforms.AwsLambda:
				return Text(100228, 1938);
			case IronPdfContainerPlatforms.Debian:
				return Text(112968, 1933);
			case IronPdfContainerPlatforms.Ubuntu:
				return Text(112926, 1934);
			case IronPdfContainerPlatforms.CentOs:
				return Text(112855, 1935);
			case IronPdfContainerPlatforms.Fedora:
				return Text(112779, 1151);
			case IronPdfContainerPlatforms.Alpine:
				return Text(112672, 1936);
			case IronPdfContainerPlatforms.AmazonLinux:
				return Text(100342, 1937);
			case IronPdfContainerPlatforms.RedHat:
				return Text(100169, 1939);
			case IronPdfContainerPlatforms.Unknown:
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Only the two matched keys have templates, and any other key returns an empty string
		/// without formatting. A template with more placeholders than args makes string.Format
		/// throw a FormatException.
		/// </summary>
		public static string FormatText(string key, params object[] args)
		{
			string format = null;
			if (key == Text(100082, 1940))
			{
				format = Text(99907, 886);
			}
			else if (key == Text(100013, 1941))
			{
				format = Text(99608, 1942);
			}
			if (format == null)
			{
				return string.Empty;
			}
			return string.Format(format, args);
		}

		/// <summary>
		/// Each call looks the string up again, since nothing is cached here.
		/// </summary>
		private static string Text(int offset, int key)
		{
			return StringTable.Lookup(StringOffsets.Get(offset), IntegerTable.Get(key));
		}
	}
}
