/*
 * Keeps a case-insensitive name-to-entry map of xmuyph items. Lookups create and store an item
 * through xmuyrt.xvkbsp when a name is missing or its entry holds no item. Removal also purges
 * every entry whose ucluhg flag is unset.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class xmuyse
	{
		/// <summary>
		/// Keys ignore case, so "A" and "a" share one entry.
		/// </summary>
		private readonly Dictionary<string, xmuyph.xinijk> entries;

		/// <summary>
		/// Builds a new array on each call, holding only items from entries with ucluhg set.
		/// </summary>
		public xmuyph[] klkygl
		{
			get
			{
				List<xmuyph> result = new List<xmuyph>();
				using (Dictionary<string, xmuyph.xinijk>.ValueCollection.Enumerator enumerator = this.entries.Values.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						xmuyph.xinijk current = enumerator.Current;
						if (current.ucluhg)
						{
							result.Add(current.ucluhh);
						}
					}
				}
				return result.ToArray();
			}
		}

		public xmuyse()
		{
			this.entries = new Dictionary<string, xmuyph.xinijk>(StringComparer.OrdinalIgnoreCase);
		}

		public void hwuynv(string name, xmuyph item)
		{
			// Dictionary.Add throws if the name, ignoring case, is already present.
			this.entries.Add(name, item.jcvxcc);
		}

		public void hwuynw(xmuyph.xinijk entry)
		{
			if (entry.ucluhg)
			{
				// The loop breaks right after the removal, because changing the dictionary
				// invalidates a running enumerator.
				foreach (string key in this.entries.Keys)
				{
					if (this.entries[key] == entry)
					{
						this.entries.Remove(key);
						break;
					}
				}
			}
			bool removed = (byte)xmuzqi.dmgoao(1) != 0;
			// Each removal breaks out and rescans from the start, until a full pass finds no entry
			// with ucluhg unset.
			while (removed)
			{
				removed = (byte)xmuzqi.dmgoao(0) != 0;
				foreach (string key in this.entries.Keys)
				{
					if (!this.entries[key].ucluhg)
					{
						this.entries.Remove(key);
						removed = (byte)xmuzqi.dmgoao(1) != 0;
						break;
					}
				}
			}
		}

		public xmuyph hwuynx(string name)
		{
			xmuyph result = null;
			xmuyph.xinijk entry;
			if (this.entries.TryGetValue(name, out entry))
			{
				result = entry.ucluhh;
				if (result == null)
				{
					// The stale name is removed here so that the Add below does not throw on an
					// existing key.
					this.hwuyny(name);
				}
			}
			if (result != null)
			{
				return result;
			}
			result = xmuyrt.xvkbsp(name, (xmuyrk)xmuzqi.dmgoao(1), xmuzqi.dmgoao(1) != 0);
			this.entries.Add(name, result.jcvxcc);
			return result;
		}

		public void hwuyny(string name)
		{
			this.entries.Remove(name);
		}
	}
}
