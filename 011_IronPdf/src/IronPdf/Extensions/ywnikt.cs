/*
 * Lazily yields, in source order, every child of each source node that the stored matcher accepts
 * for the given context.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ywnikt : ywniko
	{
		internal ywnikq matcher;

		public ywnikt(ywnikq nodeMatcher)
		{
			matcher = nodeMatcher;
		}

		public override IEnumerable<ywnika> vlkrsw(ywnika context, IEnumerable<ywnika> source, bool flag)
		{
			foreach (ywnika item in source)
			{
				// Each source node is enumerated directly to get its children.
				foreach (ywnika child in (IEnumerable<ywnika>)item)
				{
					if (matcher.vdsbep(context, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
