/*
 * GetValue wraps the given text in a new list and returns that list's avbr result for the name.
 */
namespace IronPdf.Extensions
{
	internal partial class NameValuePairList
	{
		internal readonly string Text;

		internal NameValuePairList()
			: this((string)null)
		{
		}

		internal static string GetValue(string text, string name)
		{
			return new NameValuePairList(text).avbr(name);
		}
	}
}
