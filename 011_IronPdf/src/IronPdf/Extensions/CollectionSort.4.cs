/*
 * Holds the sort key or keys under qmidcc and the ascending flags under qmickc. The constructor
 * fixes the shape as either a single name or an esytnx list. Each SetSortOrder overload accepts
 * only its matching shape and throws otherwise.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class CollectionSort : esytoq
	{
		public CollectionSort(string key)
			: base(esytpn.qmicnu)
		{
			qabicz(esytpn.qmidcc, new esytpn(key));
		}

		public CollectionSort(string[] keys)
			: base(esytpn.qmicnu)
		{
			esytnx idx = new esytnx();
			for (int k = esyylg.vnctql(0); k < keys.Length; k += esyylg.vnctql(2))
			{
				idx.kwocpr(new esytpn(keys[k]));
			}

			qabicz(esytpn.qmidcc, idx);
		}

		public void SetSortOrder(bool ascending)
		{
			if ((qabici(esytpn.qmidcc) is esytpn))
			{
				qabicz(esytpn.qmickc, new esytny(ascending));
				return;
			}
			throw new InvalidOperationException(esyylf.vnctqi(527890));
		}

		public void SetSortOrder(bool[] ascending)
		{
			esytps obj = qabici(esytpn.qmidcc);
			esytnx arr;
			if ((obj is esytnx))
			{
				arr = (esytnx)obj;
				// ascending.Length must equal arr.qwkqye of the stored key list, otherwise it
				// throws before anything is written.
				if ((arr.qwkqye != ascending.Length))
				{
					throw new InvalidOperationException(esyylf.vnctqi(528351));
				}
			}
			else
			{
				throw new InvalidOperationException(esyylf.vnctqi(528266));
			}
			esytnx im = new esytnx();
			for (int k = esyylg.vnctql(0); k < ascending.Length; k += esyylg.vnctql(2))
			{
				im.kwocpr(new esytny(ascending[k]));
			}
			qabicz(esytpn.qmickc, im);
		}
	}
}
