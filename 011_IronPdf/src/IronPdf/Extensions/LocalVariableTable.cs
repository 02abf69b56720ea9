/*
 * Tracks which numbered slot each key holds as locals are declared and released, and how many were
 * live at the peak. DeclareLocal issues the next index from a running count and, when the key is
 * already bound, chains the new entry to the old one. ReleaseLocal restores that older entry and
 * lowers the count, so the index can be issued again. TryGetSlot checks the innermost entries
 * first, then a separate, lazily built set of extra slots.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	sealed partial class  LocalVariableTable
	{
		
		sealed partial class  Entry
		{
			
			public readonly int StartOffset;
			
			public int EndOffset = oqlkwl.mkhgyn( 296);
			
			public readonly oqljtf Slot;
			
			public readonly LocalVariableTable.Entry Previous;
			
			public  Entry( oqljtf slot,  int startOffset,  LocalVariableTable.Entry previous )
			{
				this.Slot = slot;
				this.StartOffset = startOffset;
				this.Previous = previous;
			}
		}
		
		/// <summary>
		/// Holds only the innermost entry per key; shadowed entries stay reachable through
		/// Previous.
		/// </summary>
		readonly oqljut<oqljpj, LocalVariableTable.Entry> _entries = new oqljut<oqljpj, LocalVariableTable.Entry>();
		
		int _count = 0;
		
		int _maxCount = 0;
		
		internal  LocalVariableTable() { }
		
		public oqljtg DeclareLocal( oqljpj key,  int startOffset )
		{
			// The new index equals the number of locals live before this call, so released indices
			// are reused while _maxCount keeps the peak.
			int index = this._count;
			this._count = index + oqlkwl.mkhgyn( 1);
			this._maxCount = global::System.Math.Max( this._count, this._maxCount);
			oqljtf slot = new oqljtf( index, oqlkwl.mkhgyn( 0) != 0);
			LocalVariableTable.Entry entry;
			// Redeclaring a live key shadows it: the old entry becomes Previous and records the
			// newcomer in its itsvva list, which is created on first use.
			if (_entries.hqayhv( key, out LocalVariableTable.Entry previous))
			{
				entry = new LocalVariableTable.Entry( slot, startOffset, previous);
				if (previous.itsvva == null)
				{
					previous.itsvva = new List<LocalVariableTable.Entry>();
				}
				previous.itsvva.Add(entry);
			}
			else
			{
				entry = new LocalVariableTable.Entry( slot, startOffset, null);
			}
			this._entries[key] = entry;
			return new oqljtg( slot.wpnwwf, key);
		}
		
		/// <summary>
		/// Releases should come in reverse order of declaration; releasing an older local lowers
		/// the count while a newer one is live, so a still-used index could be issued again.
		/// </summary>
		public void ReleaseLocal( oqljtg local,  int endOffset )
		{
			LocalVariableTable.Entry entry = _entries[local.hnqgxt];
			entry.EndOffset = endOffset;
			if (entry.Previous != null)
			{
				_entries[local.hnqgxt] = entry.Previous;
			}
			else
			{
				_entries.hqayhv( local.hnqgxt );
			}
			_count -= oqlkwl.mkhgyn( 1);
		}
		
		public int MaxLocals => _maxCount;
		
		internal System.Collections.Generic.Dictionary<oqljpj, oqljtf> ExtraSlots => jtdbga;
		
		public int GetOrDeclareLocal( oqljpj key )
		{
			// On a miss, the key is declared at the start offset mkhgyn(0) yields and looked up
			// again, so the freshly assigned index is returned.
			int index = this.IndexOf( key);
			if (index == -1)
			{
				DeclareLocal( key, oqlkwl.mkhgyn( 0));
				return this.IndexOf( key);
			}
			return index;
		}
		
		public int IndexOf( oqljpj key)
		{
			int result;
			if (!_entries.hqayhv( key, out LocalVariableTable.Entry value))
			{
				result = -1;
			}
			else
			{
				result = value.Slot.wpnwwf;
			}
			return result;
		}
		
		public bool TryGetSlot( oqljpj key, out oqljtf slot)
		{
			if (_entries.hqayhv( key, out LocalVariableTable.Entry value))
			{
				slot = value.Slot;
				return oqlkwl.mkhgyn( 1) != 0;
			}
			// Consulted only when no scoped entry exists, so a scoped binding wins over an extra
			// slot with the same key.
			if (jtdbga != null && jtdbga.TryGetValue( key, out slot))
			{
				return oqlkwl.mkhgyn( 1) != 0;
			}
			slot = null;
			return oqlkwl.mkhgyn( 0) != 0;
		}
		
		internal Dictionary<oqljpj, oqljtf> ToDictionary()
		{
			Dictionary<oqljpj, oqljtf> dictionary = new Dictionary<oqljpj, oqljtf>( _entries.jfknhp);
			using (IEnumerator<KeyValuePair<oqljpj, LocalVariableTable.Entry>> enumerator = this._entries.hqayhv())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<oqljpj, LocalVariableTable.Entry> current = enumerator.Current;
					dictionary[current.Key] = current.Value.Slot;
				}
			}
			return dictionary;
		}
		
		internal bool Contains(oqljpj key)
		{
			return _entries.hqayhw( key);
		}
		
		internal oqljtf AddExtraSlot( oqljpj key)
		{
			if (jtdbga == null)
			{
				jtdbga = new System.Collections.Generic.Dictionary<oqljpj, oqljtf>();
			}
			// Extra slots are numbered by the dictionary's size before insertion, apart from the
			// scoped counter; Dictionary.Add throws on a duplicate key.
			oqljtf value = new oqljtf( jtdbga.Count, oqlkwl.mkhgyn( 1) != 0);
			jtdbga.Add( key, value);
			return value;
		}
	}
}
