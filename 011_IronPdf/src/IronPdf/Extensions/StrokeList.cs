/*
 * Collects StrokeEntry items in order and writes their output back to back, so an empty list
 * writes nothing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class StrokeList : dqutgl
	{
		private readonly ArrayList entries;

		public StrokeList()
		{
			entries = new ArrayList();
		}

		public StrokeList(ArrayList items)
		{
			entries = new ArrayList();
			for (int i = dquyjj.rdaihh(0); i < items.Count; i += dquyjj.rdaihh(1))
			{
				// Items of any other type in the given list are dropped.
				if (items[i] is StrokeEntry)
				{
					entries.Add(items[i]);
				}
			}
		}

		public void Add(StrokeEntry entry)
		{
			entries.Add(entry);
		}

		public override void ysifim(Stream stream)
		{
			foreach (StrokeEntry entry in entries)
			{
				entry.ysifim(stream);
			}
		}
	}
}
