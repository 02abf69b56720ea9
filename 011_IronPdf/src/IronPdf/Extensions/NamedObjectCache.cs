/*
 * Keeps a case-insensitive map from names to entry objects taken from curbhj items. GetOrCreate
 * returns the item for a known name, or creates one through curbjv.nqqwvf when the name is missing
 * or its entry yields null. RemoveEntry and LiveItems use each entry's ygxjuj flag to decide which
 * entries count as present.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class NamedObjectCache
	{
		public NamedObjectCache()
		{
			this.entries = new Dictionary<string, curbhj.yvycqv>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Dictionary.Add throws if the name is already present, ignoring case.
		/// </summary>
		public void Add(string name, curbhj item)
		{
			this.entries.Add(name, item.mmvcyy);
		}

		/// <summary>
		/// First removes the key mapped to this entry when its ygxjuj is set, then removes every
		/// entry whose ygxjuj is false.
		/// </summary>
		public void RemoveEntry(curbhj.yvycqv entry)
		{
			if (entry.ygxjuj)
			{
				foreach (string key in this.entries.Keys)
				{
					if (this.entries[key] == entry)
					{
						this.entries.Remove(key);
						break;
					}
				}
			}
			bool removed = curcik.emplcv(1) != 0;
			// Each removal is followed by break, and the while loop starts a fresh pass, so the
			// dictionary is never enumerated again after it changes.
			while (removed)
			{
				removed = curcik.emplcv(0) != 0;
				foreach (string key in this.entries.Keys)
				{
					if (!this.entries[key].ygxjuj)
					{
						this.entries.Remove(key);
						removed = curcik.emplcv(1) != 0;
						break;
					}
				}
			}
		}

		public curbhj GetOrCreate(string name)
		{
			curbhj item = null;
			curbhj.yvycqv entry;
			if (this.entries.TryGetValue(name, out entry))
			{
				item = entry.ygxjuk;
				// An entry whose ygxjuk is null is dropped so that the Add below does not clash
				// with a duplicate name.
				if (item == null)
				{
					this.Remove(name);
				}
			}
			if (item != null)
			{
				return item;
			}
			item = curbjv.nqqwvf(name, (curbjm)curcik.emplcv(1), curcik.emplcv(1) != 0);
			this.entries.Add(name, item.mmvcyy);
			return item;
		}

		public void Remove(string name)
		{
			this.entries.Remove(name);
		}

		/// <summary>
		/// Returns a new array on each call, holding ygxjuk only for entries whose ygxjuj is set.
		/// </summary>
		public curbhj[] LiveItems
		{
			get
			{
				List<curbhj> list = new List<curbhj>();
				using (Dictionary<string, curbhj.yvycqv>.ValueCollection.Enumerator enumerator = this.entries.Values.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						curbhj.yvycqv entry = enumerator.Current;
						if (entry.ygxjuj)
						{
							list.Add(entry.ygxjuk);
						}
					}
				}
				return list.ToArray();
			}
		}

		private readonly Dictionary<string, curbhj.yvycqv> entries;
	}
}
