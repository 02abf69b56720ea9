/*
 * Keeps one wxfafg per item identity, created on first request and reused afterwards. GetOrCreate
 * caches an EntryKey on the item, and keys compare by the item's ybgxfd string in lower case, so
 * ids that differ only in case share an entry.
 */
using System;

using System.Collections.Generic;

namespace IronPdf.Extensions
{
	
	internal sealed class EntryRegistry : wxfafv
	{
		
		private readonly Dictionary<EntryKey, wxfafg> _entries = new Dictionary<EntryKey, wxfafg>();

		
		public EntryRegistry(wxfaae owner)
			: base(owner)
		{
		}

		
		public wxfafg GetOrCreate(wxfalg item)
		{
			EntryKey key = item.ybgxfe;
			if (key == null)
			{
				key = new EntryKey(item);
				item.ybgxfe = key;
			}
			wxfafg entry;
			if (!_entries.TryGetValue(key, out entry))
			{
				entry = new wxfafg(rxaieg, item);
				_entries[key] = entry;
			}
			return entry;
		}

		
		public class EntryKey
		{
			
			private string _id;

			
			public EntryKey(wxfalg item)
			{
				// An item without an id gets one built from a new Guid. The id is written back to
				// the item so that later keys match it.
				if (item.ybgxfd == null)
				{
					item.ybgxfd = string.Format(wxfbbi.ohecxb("", 58928), Guid.NewGuid());
				}
				_id = item.ybgxfd.ToLowerInvariant();
			}

			
			public override bool Equals(object obj)
			{
				EntryKey other = obj as EntryKey;
				if (other == null)
				{
					return wxfbbf.ohecwr(0) != 0;
				}
				return _id == other._id;
			}

			
			public override int GetHashCode()
			{
				return _id.GetHashCode();
			}

			
			public string Id
			{
				
				get
				{
					return _id;
				}
				
				
				set
				{
					_id = value;
				}
			}
		}
	}
}
