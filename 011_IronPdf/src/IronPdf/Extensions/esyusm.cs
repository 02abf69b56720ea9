/*
 * Caches one esyusi per item, keyed by the item's lowercased name, so names that differ only in
 * case share an entry. On first use, drhhfe stores the key on the item. It builds a new esyusi
 * only on a cache miss.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class esyusm : esyusv
	{
		public class iqkjhz
		{
			private string key;

			public string syigys
			{
				get
				{
					return key;
				}
				set
				{
					key = value;
				}
			}

			public iqkjhz(esyuyo item)
			{
				if (item.wmxbjn == null)
				{
					// An item without a name gets one generated from a new Guid, and that name is
					// written back onto the item.
					item.wmxbjn = string.Format(esyylf.vnctqi(619195), Guid.NewGuid());
				}
				key = item.wmxbjn.ToLowerInvariant();
			}

			public override bool Equals(object obj)
			{
				if (!(obj is iqkjhz other))
				{
					return false;
				}
				return key == other.key;
			}

			public override int GetHashCode()
			{
				return key.GetHashCode();
			}
		}

		private readonly Dictionary<iqkjhz, esyusi> cache = new Dictionary<iqkjhz, esyusi>();

		public esyusm(esyuns owner)
			: base(owner)
		{
		}

		public esyusi drhhfe(esyuyo item)
		{
			iqkjhz key = item.wmxbjo;
			if (key == null)
			{
				key = new iqkjhz(item);
				item.wmxbjo = key;
			}
			if (!cache.TryGetValue(key, out var value))
			{
				value = new esyusi(jvmxty, item);
				cache[key] = value;
			}
			return value;
		}
	}
}
