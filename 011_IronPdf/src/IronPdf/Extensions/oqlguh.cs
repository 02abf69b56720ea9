/*
 * Tests each candidate against node with the matcher's xklgap check and yields it when the check
 * returns false. An oqlgte candidate instead contributes its pwmtem() items, each tested the same
 * way.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class oqlguh : oqlgub
	{
		private oqlgud matcher;

		public oqlgud yifuwm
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
				oqlgte container = current as oqlgte;
				// A candidate that is not an oqlgte is tested as a single item.
				if (container == null)
				{
					if (!yifuwm.xklgap(node, current))
					{
						yield return current;
					}
					continue;
				}
				foreach (oqlgtn child in container.pwmtem())
				{
					if (!yifuwm.xklgap(node, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
