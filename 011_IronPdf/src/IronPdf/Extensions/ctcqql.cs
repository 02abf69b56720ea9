/*
 * Collects the distinct ctcqqk styles of one ctcqsj document and writes them out as one table.
 * ujaswv hands out each style's position in the list, adding styles it has not seen before. yufoxl
 * then writes, in order: fixed opening bytes, the encoded number from lyuied, a separator, and the
 * table opening. After that comes one entry per style in list order, and the method ends by
 * calling uldfqr on mwyyup.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ctcqql : ctcqpr, ctcqpp, ctcqpo, ctcqnr
	{
		private static readonly byte[] tableStart;

		private static readonly byte[] tableOpening;

		public static readonly byte[] mwyzam;

		/// <summary>
		/// Position in this list is the number ujaswv returns and yufoxl writes for each entry, so
		/// entries must never be reordered or removed.
		/// </summary>
		private readonly ArrayList styles = new ArrayList();

		public ctcqql(ctcqsj document)
			: base(document)
		{
			// The list is seeded with one default style built from mwyyup, so styles added later
			// get positions after it.
			styles.Add(new ctcqqk(mwyyup, ctcrst.rxbajm(0)));
		}

		public int ujaswv(ctcqqk style)
		{
			int result = -1;
			// A ctcqqm is turned into a plain ctcqqk first, so the stored copy and the Equals
			// comparison use only the ctcqqk-level values.
			if (style is ctcqqm)
			{
				style = new ctcqqk(mwyyup, (ctcqnb)style);
			}
			// The loop keeps going after a match, so with duplicates the last equal entry's
			// position is returned.
			for (int i = ctcrst.rxbajm(0); i < styles.Count; i += ctcrst.rxbajm(1))
			{
				if (styles[i].Equals(style))
				{
					result = i;
				}
			}
			if (result == -1)
			{
				// Styles.Count before the Add is the new element's position; with only the seeded
				// entry present, the first new style gets 1.
				result = styles.Count;
				styles.Add(style);
			}
			return result;
		}

		public override void yufoxk(Stream stream)
		{
		}

		public void yufoxl(Stream stream)
		{
			stream.Write(tableStart, ctcrst.rxbajm(0), tableStart.Length);
			byte[] array = lyuied(ctcrst.rxbajm(0));
			stream.Write(array, ctcrst.rxbajm(0), array.Length);
			stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
			stream.Write(tableOpening, ctcrst.rxbajm(0), tableOpening.Length);
			for (int num = ctcrst.rxbajm(0); num < styles.Count; num += ctcrst.rxbajm(1))
			{
				stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
				stream.Write(mwyzam, ctcrst.rxbajm(0), mwyzam.Length);
				array = lyuied(num);
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				((ctcqqk)styles[num]).yufoxl(stream);
				stream.Write(ctcqpr.mwyyum, ctcrst.rxbajm(0), ctcqpr.mwyyum.Length);
				stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
			}
			// Closes the table after the last entry's own closing bytes.
			stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
			mwyyup.uldfqr(stream);
		}
	}
}
