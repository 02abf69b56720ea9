/*
 * Exposes a single XML namespace, set when the class is first used, from the string mfalvn
 * returns.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbb
	{
		static ntugbb()
		{
			brbmle = mfalvn(803849);
		}

		/// <summary>
		/// Without readonly, any later assignment changes this namespace for all readers.
		/// </summary>
		public static XNamespace brbmle;
	}
}
