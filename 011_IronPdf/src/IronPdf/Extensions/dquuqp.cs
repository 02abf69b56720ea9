/*
 * Caches one dquuql per dquuwr source, keyed by the source's name with case ignored. The iqokbr
 * key is created once per source and stored back on it, so later lookups reuse it. Sources that
 * share a name in different cases therefore share one dquuql.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class dquuqp : dquuqy
	{
		public class iqokbr
		{
			private string key;

			public string udwltp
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

			public iqokbr(dquuwr source)
			{
				if (source.gbuqxe == null)
				{
					// An unnamed source gets a generated name built from a fresh GUID, so it never
					// matches another unnamed source.
					source.gbuqxe = string.Format(dquyji.rdaihe(590360), Guid.NewGuid());
				}
				// Lowercasing with the invariant culture makes keys compare the same way whatever
				// the current culture is.
				key = source.gbuqxe.ToLowerInvariant();
			}

			public override bool Equals(object obj)
			{
				iqokbr other = obj as iqokbr;
				if (other == null)
				{
					return dquyjj.rdaihh(0) != 0;
				}
				return key == other.key;
			}

			public override int GetHashCode()
			{
				return key.GetHashCode();
			}
		}

		private readonly Dictionary<iqokbr, dquuql> entries = new Dictionary<iqokbr, dquuql>();

		public dquuqp(dquulv owner)
			: base(owner)
		{
		}

		public dquuql sfrctm(dquuwr source)
		{
			iqokbr key = source.gbuqxf;
			if (key == null)
			{
				// The key is stored on the source, so a later call skips building it again.
				key = new iqokbr(source);
				source.gbuqxf = key;
			}
			dquuql result;
			if (!entries.TryGetValue(key, out result))
			{
				// A new dquuql is created only on a cache miss; after that, the same instance is
				// returned for the same key.
				result = new dquuql(gljkdb, source);
				entries[key] = result;
			}
			return result;
		}
	}
}
