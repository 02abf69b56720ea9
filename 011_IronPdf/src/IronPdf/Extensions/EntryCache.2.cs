/*
 * Maps items to lmbuod entries by a case-insensitive name. GetOrAdd stores an EntryKey on the item
 * on first use and creates an entry only when no equal key exists, so names differing only in case
 * share one entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
	internal sealed class EntryCache : lmbuoq {
		private readonly Dictionary<EntryKey, lmbuod> entries = new Dictionary<EntryKey, lmbuod>();

		public EntryCache (lmbujn owner) : base (owner) { }

		public lmbuod GetOrAdd (lmbuuj item)
		{
			EntryKey key = item.kpmgsg;
			if (key == null) {
				key = new EntryKey (item);
				item.kpmgsg = key;
			}
			lmbuod entry;
			if (!entries.TryGetValue (key, out entry)) {
				entry = new lmbuod (jvsnou, item);
				entries [key] = entry;
			}
			return entry;
		}

		public class EntryKey {
			private string name;
			public EntryKey (lmbuuj item)
			{
				// An item without a name gets one built around a new Guid, so it receives its own
				// entry.
				if (item.kpmgsf == null) item.kpmgsf = string.Format (lmbyha.ykscjw (397479), Guid.NewGuid ());
				name = item.kpmgsf.ToLowerInvariant ();
			}

			public override bool Equals (object obj)
			{
				EntryKey other = obj as EntryKey;
				if (other == null) return lmbyhb.ykscjw (0) != 0;
				return name == other.name;
			}

			public override int GetHashCode () { return name.GetHashCode (); }

			public string Name { get { return name; } set { name = value; } }
		}
	}
}
