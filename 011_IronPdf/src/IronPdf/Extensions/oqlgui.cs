/*
 * A single shared instance that ignores the candidates and the option and returns a one-element
 * sequence holding node.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class oqlgui : oqlgub
	{
		public static readonly oqlgui ietnba = new oqlgui();

		private oqlgui()
		{
		}

		public override IEnumerable<oqlgtn> vkjtcf(oqlgtn node, IEnumerable<oqlgtn> candidates, bool option)
		{
			return new oqlgtn[1]
			{
				node
			};
		}
	}
}
