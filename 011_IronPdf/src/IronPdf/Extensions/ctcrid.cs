/*
 * Keeps a case-insensitive registry from names to ctcrfg.idkiim entries whose vqbjvq may be null.
 * Lookup hands back a live item, drops a dead entry, or creates and registers a new item through
 * ctcrhs.auwwjl.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ctcrid
	{
		private readonly Dictionary<string, ctcrfg.idkiim> entries;

		public ctcrid()
		{
			this.entries = new Dictionary<string, ctcrfg.idkiim>(StringComparer.OrdinalIgnoreCase);
		}

		public void qxpdvi(string name, ctcrfg item)
		{
			// Dictionary.Add throws when the name, ignoring case, is already registered.
			this.entries.Add(name, item.jmopcj);
		}

		public void qxpdvi(ctcrfg.idkiim entry)
		{
			if (entry.vqbjvq != null)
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
			// After each Remove the loop breaks and starts a fresh foreach over Keys. It repeats
			// until a pass removes nothing, so every entry whose vqbjvq is null is purged.
			bool removed = (byte)ctcrst.rxbajm(1) != 0;
			while (removed)
			{
				removed = (byte)ctcrst.rxbajm(0) != 0;
				foreach (string key in this.entries.Keys)
				{
					if (this.entries[key].vqbjvq == null)
					{
						this.entries.Remove(key);
						removed = (byte)ctcrst.rxbajm(1) != 0;
						break;
					}
				}
			}
		}

		public ctcrfg qxpdvi(string name)
		{
			ctcrfg result = null;
			ctcrfg.idkiim entry;
			if (this.entries.TryGetValue(name, out entry))
			{
				result = entry.vqbjvq;
				if (result == null)
				{
					// Removing the dead entry here lets the Add below reuse the same name.
					this.yva(name);
				}
			}
			if (result != null)
			{
				return result;
			}
			result = ctcrhs.auwwjl(name, (ctcrhj)ctcrst.rxbajm(1), ctcrst.rxbajm(1) != 0);
			this.entries.Add(name, result.jmopcj);
			return result;
		}

		public void yva(string name)
		{
			this.entries.Remove(name);
		}

		public ctcrfg[] cximah
		{
			get
			{
				// Only live items are copied; entries whose vqbjvq is null are skipped but stay in
				// the dictionary.
				List<ctcrfg> list = new List<ctcrfg>();
				foreach (ctcrfg.idkiim entry in this.entries.Values)
				{
					if (entry.vqbjvq == null)
					{
						continue;
					}
					list.Add(entry.vqbjvq);
				}
				return list.ToArray();
			}
		}
	}
}
