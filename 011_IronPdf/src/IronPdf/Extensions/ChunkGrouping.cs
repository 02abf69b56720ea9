/*
 * Flattens the items of every source in order, splits them into consecutive runs, and wraps each
 * run with the shared owner; everything is lazy, so nothing runs until the groups are enumerated.
 */
using System.Collections.Generic;


namespace IronPdf.Extensions
{
    internal static class ChunkGrouping
	{
		private static IEnumerable<ofouiy> Flatten(IEnumerable<ofouja> sources)
		{
			foreach (ofouja source in sources)
			{
				foreach (ofouiy item in source.qkoecz())
				{
					yield return item;
				}
			}
		}

		private static IEnumerable<IEnumerable<ofouiy>> GroupConsecutive(IEnumerable<ofouja> sources)
		{
			List<ofouiy> group = new List<ofouiy>();
			foreach (ofouiy item in Flatten(sources))
			{
				group.Add(item);
				// A true flag keeps the run open, and a false flag ends it, so the closing item
				// belongs to its run.
				if (item.rsikol.tnouav)
				{
					continue;
				}
				yield return group;
				group = new List<ofouiy>();
			}
			// Trailing items whose flags were all true still form a final run; empty input yields
			// no groups.
			if (group.Count > 0)
			{
				yield return group;
			}
		}

		internal static IEnumerable<ofoule> CreateGroups(ofoulc owner, IEnumerable<ofouja> sources)
		{
			foreach (IEnumerable<ofouiy> group in GroupConsecutive(sources))
			{
				yield return new ofoule(owner, group);
			}
		}
	}
}
