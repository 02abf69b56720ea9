/*
 * Shared singleton step whose result is always just the context node, whatever the source.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ywnikv : ywniko
	{
		public static readonly ywnikv uydjax = new ywnikv();

		private ywnikv()
		{
		}

		public override IEnumerable<ywnika> vlkrsw(ywnika context, IEnumerable<ywnika> source, bool flag)
		{
			return new ywnika[1] { context };
		}
	}
}
