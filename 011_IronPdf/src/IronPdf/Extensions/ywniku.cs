/*
 * Lazily filters source nodes through the stored matcher, in source order, expanding each group
 * into its members.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ywniku : ywniko
	{
		internal ywnikq matcher;

		public ywniku(ywnikq nodeMatcher)
		{
			matcher = nodeMatcher;
		}

		public override IEnumerable<ywnika> vlkrsw(ywnika context, IEnumerable<ywnika> source, bool flag)
		{
			foreach (ywnika item in source)
			{
				// A group is never tested itself: only its members reach the matcher, and a
				// non-group item is tested directly.
				ywnijr group = item as ywnijr;
				if (group != null)
				{
					foreach (ywnika member in group.dnfkxd())
					{
						if (matcher.vdsbep(context, member))
						{
							yield return member;
						}
					}
				}
				else if (matcher.vdsbep(context, item))
				{
					yield return item;
				}
			}
		}
	}
}
