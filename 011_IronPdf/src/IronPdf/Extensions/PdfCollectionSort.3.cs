/*
 * Records which schema columns a collection sorts on, as one jyczpi or a jyczns array under
 * ukimzb, plus the matching ascending flags under ukimhb.
 */
using System;

namespace IronPdf.Extensions
{
	internal class PdfCollectionSort : jyczol
	{
		public PdfCollectionSort(string key)
			: base(jyczpi.ukimkt)
		{
			prdjat(jyczpi.ukimzb, new jyczpi(key));
		}

		public PdfCollectionSort(string[] keys)
			: base(jyczpi.ukimkt)
		{
			jyczns array = new jyczns();
			for (int i = 0; i < keys.Length; i++)
			{
				array.Add(new jyczpi(keys[i]));
			}
			prdjat(jyczpi.ukimzb, array);
		}

		public void SetSortOrder(bool ascending)
		{
			// One flag is allowed only when the single-key constructor was used. The array form
			// throws here.
			if (avqn(jyczpi.ukimzb) is jyczpi)
			{
				prdjat(jyczpi.ukimhb, new jycznt(ascending));
				return;
			}
			throw new InvalidOperationException(jydelf.pobmof(326616));
		}

		public void SetSortOrder(bool[] ascending)
		{
			jyczpn sortKeys = avqn(jyczpi.ukimzb);
			jyczns keyArray = sortKeys as jyczns;
			if (keyArray == null)
			{
				throw new InvalidOperationException(jydelf.pobmof(326304));
			}
			// Flags pair with keys by position, so three keys need exactly three booleans. A
			// different count throws before anything is stored.
			if (keyArray.uedmxb != ascending.Length)
			{
				throw new InvalidOperationException(jydelf.pobmof(326419));
			}
			jyczns orderArray = new jyczns();
			for (int i = 0; i < ascending.Length; i++)
			{
				orderArray.Add(new jycznt(ascending[i]));
			}
			prdjat(jyczpi.ukimhb, orderArray);
		}
	}
}
