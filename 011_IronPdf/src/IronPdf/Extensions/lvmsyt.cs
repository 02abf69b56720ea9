/*
 * Collects tab stops (lvmsys) and writes each one in insertion order.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsyt : lvmsyh
	{
		private readonly ArrayList tabs;

		public lvmsyt()
		{
			tabs = new ArrayList();
		}

		/// <summary>
		/// Only lvmsys items are copied from the list; items of any other type are dropped without
		/// error.
		/// </summary>
		public lvmsyt(ArrayList items)
		{
			tabs = new ArrayList();
			for (int i = lvmxrj.dykfqh(0); i < items.Count; i++)
			{
				if (items[i] is lvmsys)
				{
					tabs.Add(items[i]);
				}
			}
		}

		public void Add(lvmsys tab)
		{
			// Appends without checking for duplicates, so a tab added twice is written twice.
			tabs.Add(tab);
		}

		public override void ytbnwn(Stream output)
		{
			foreach (lvmsys item in tabs)
			{
				item.ytbnwn(output);
			}
		}
	}
}
