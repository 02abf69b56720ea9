/*
 * Maps the file-type values of vswldi to MIME type strings and builds a culture-specific
 * date-pattern string. Both helpers return an empty string rather than null for any input they do
 * not recognise.
 */
namespace IronPdf.Extensions
{
	internal static class FormatHelper
	{
		public static string GetMimeType(vswldi fileType)
		{
			string result;
			// Several values share one family, for example three different Excel MIME strings, so
			// each case must keep its own mapping. Any value not listed falls to the default and
			// yields an empty string.
			switch (fileType)
			{
			case vswldi.usycgt:
				result = "application/excel";
				break;
			case vswldi.usycgu:
				result = "application/vnd.ms-excel";
				break;
			case vswldi.usycgv:
				result = "application/x-excel";
				break;
			case vswldi.usycgw:
				result = "application/pdf";
				break;
			case vswldi.usycgy:
				result = "application/x-msdownload";
				break;
			case vswldi.usycgx:
				result = "application/powerpoint";
				break;
			case vswldi.usycha:
				result = "application/octet-stream";
				break;
			case vswldi.usychb:
				result = "application/vnd.ms-powerpoint";
				break;
			case vswldi.usychc:
				result = "application/vnd.openxmlformats-officedocument.presentationml.presentation";
				break;
			case vswldi.usychd:
				result = "application/msword";
				break;
			case vswldi.usyche:
				result = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
				break;
			case vswldi.usychf:
				result = "application/vnd.openxmlformats-officedocument.wordprocessingml.template";
				break;
			case vswldi.usycgz:
				result = "application/zip";
				break;
			case vswldi.usychg:
				result = "audio/mpeg";
				break;
			default:
				result = string.Empty;
				break;
			}
			return result;
		}

		public static string FormatDate(string culture, params object[] args)
		{
			string str;
			// The comparisons are exact and case-sensitive, so "en-au" or "fr-BE" take the
			// empty-result branch.
			if (culture == "en-AU")
			{
				str = "dd/MM/yyyy";
			}
			else if (culture == "fr-be")
			{
				str = "jj/MM/aaaa";
			}
			else
			{
				str = null;
			}
			string result;
			if (str != null)
			{
				// The pattern is used as a composite format string, and args are substituted only
				// where it has {n} placeholders.
				result = string.Format(str, args);
			}
			else
			{
				result = string.Empty;
			}
			return result;
		}
	}
}
