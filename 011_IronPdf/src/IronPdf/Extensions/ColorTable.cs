/*
 * Keeps the ordered list of colors a document uses and hands out each color's position in it,
 * appending colors not yet present.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ColorTable : ctcqpr, ctcqpp, ctcqpo, ctcqnr
	{
		private readonly ArrayList entries = new ArrayList();

		private static readonly byte[] tablePrefix = ctcqmy.ybh(ctcrsw.rxbajm("", 59720));

		public ColorTable(ctcqsj document)
			: base(document)
		{
			// Two entries are seeded first, so the first unseen color a caller adds lands at
			// position 2.
			entries.Add(new ColorEntry(document, ctcrst.rxbajm(0), ctcrst.rxbajm(0), ctcrst.rxbajm(0), ctcrst.rxbajm(0)));
			entries.Add(new ColorEntry(document, ctcrst.rxbajm(27), ctcrst.rxbajm(27), ctcrst.rxbajm(27), ctcrst.rxbajm(1)));
		}

		public int GetOrAddIndex(ColorEntry entry)
		{
			int result = -1;
			// The scan never stops early, so if several entries are equal, the position of the
			// last match is returned.
			for (int i = ctcrst.rxbajm(0); i < entries.Count; i += ctcrst.rxbajm(1))
			{
				if (entries[i].Equals(entry))
				{
					result = i;
				}
			}
			if (result == -1)
			{
				result = entries.Count;
				entries.Add(entry);
			}
			return result;
		}

		public override void yufoxk(Stream output)
		{
		}
	}
}
