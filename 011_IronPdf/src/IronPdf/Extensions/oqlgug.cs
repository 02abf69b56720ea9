/*
 * Flattens each candidate into the items it enumerates. It yields, in candidate order, each item
 * for which the matcher's xklgap check against node returns false.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class oqlgug : oqlgub
	{
		private oqlgud matcher;

		public oqlgud gtwrvq
		{
			get
			{
				return matcher;
			}
			set
			{
				matcher = value;
			}
		}

		public override IEnumerable<oqlgtn> vkjtcf(oqlgtn node, IEnumerable<oqlgtn> candidates, bool option)
		{
			foreach (oqlgtn current in candidates)
			{
				// The cast throws if a candidate does not enumerate oqlgtn. The matcher is read
				// lazily, during enumeration.
				foreach (oqlgtn child in (IEnumerable<oqlgtn>)current)
				{
					if (!gtwrvq.xklgap(node, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
