/*
 * Exposes one XML namespace made from the string mfalvn returns for a fixed key.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugba
	{
		static ntugba()
		{
			nbdfch = mfalvn(804094);
		}

		/// <summary>
		/// Not readonly, so an assignment elsewhere replaces the value every reader sees.
		/// </summary>
		public static XNamespace nbdfch;
	}
}
