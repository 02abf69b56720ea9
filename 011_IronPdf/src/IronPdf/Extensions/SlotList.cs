/*
 * Keeps a fixed-size table of slots with a parallel used array, so that a SpanEntry can claim
 * several consecutive slots while the object itself sits only in its first slot. Add places an
 * entry at the cursor through Put. Put checks the entry's kind, claims its slots with Reserve, and
 * only then stores the entry and moves the cursor. RemoveAt shrinks both arrays together by one
 * slot, shifting later slots down and shortening any span that covered the removed slot. Set and
 * Get reach slots directly by index.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal class SlotList: SlotListBase
	{
		public static int SpanKind;
		public static int EmptyKind;
		public static int SingleKind;
		/// <summary>
		/// Only the first slot of a span holds its entry; the span's other slots stay null but are
		/// marked in used.
		/// </summary>
		protected object[] entries;
		/// <summary>
		/// Kept equal to the lengths of entries and used, since RemoveAt lowers it and reallocates
		/// both arrays to match.
		/// </summary>
		protected int count;
		/// <summary>
		/// Only moves forward, by each stored entry's span; RemoveAt and a failed Put leave it
		/// where it is.
		/// </summary>
		protected int cursor;
		protected int userValue;
		protected bool[] used;
		internal SlotList(int size)
		{
			count = size;
			entries = new Object[size];
			cursor = IntPool.Get(0);
			used = new bool[size];
		}
		private int KindAt(int index)
		{
			if (entries[index] == null)
				return EmptyKind;
			if (entries[index] is SpanEntry)
				return SpanKind;
			else if (entries[index] is SingleEntry)
				return SingleKind;
			return -1;
		}
		/// <summary>
		/// Any object other than SpanEntry or SingleEntry yields -1, which is how Put rejects other
		/// types.
		/// </summary>
		private int KindOf(Object entry)
		{
			if (entry == null)
				return EmptyKind;
			if (entry is SpanEntry)
				return SpanKind;
			else if (entry is SingleEntry)
				return SingleKind;
			return -1;
		}
		internal int Add(Object entry)
		{
			return Put(entry, cursor);
		}
		internal int Put(Object entry, int index)
		{
			if (entry == null)
				throw new System.Exception(StringPool.Get(217895));
			if ((index < IntPool.Get(0)) || (index > count))
				throw new System.Exception(StringPool.Get(217871));
			if ((KindOf(entry) != SpanKind) && (KindOf(entry) != SingleKind))
				throw new System.ArgumentException(StringPool.Get(218089));
			int span = ((entry is SpanEntry) ? ((SpanEntry)entry).Span : IntPool.Get(1));
			// When a slot in the range is taken, Put returns -1 without storing the entry or
			// moving the cursor.
			if (!Reserve(index, span))
				return -1;
			entries[index] = entry;
			// The cursor moves by span, so a single entry advances it by 1 and a span of 3 by 3.
			cursor += span;
			return index;
		}
		internal void RemoveAt(int index)
		{
			if ((index >= count) || (index < IntPool.Get(0)))
				throw new System.Exception(String.Format(StringPool.Get(218054), index));
			// count is lowered first, so the new arrays and the shifting loop below use the shrunk
			// length.
			count -= IntPool.Get(1);
			int i = IntPool.Get(0);
			bool[] newUsed = new bool[count];
			Object[] newEntries = new Object[count];
			for (i = IntPool.Get(0); i < index; i += IntPool.Get(1))
			{
				newUsed[i] = used[i];
				newEntries[i] = entries[i];
				// Any entry starting before index and reaching past it is treated as a SpanEntry
				// and loses one slot, since the removed slot sat inside its span; a slot holding a
				// SingleEntry here is left as it is.
				if ((newEntries[i] is SpanEntry) && (i + ((SpanEntry)newEntries[i]).Span > index))
					((SpanEntry)newEntries[i]).Span = ((SpanEntry)entries[i]).Span - IntPool.Get(1);
			}
			// With 5 slots and index 2 removed, new slots 2 and 3 take the old slots 3 and 4.
			for (i = index; i < count; i += IntPool.Get(1))
			{
				newUsed[i] = used[i + IntPool.Get(1)];
				newEntries[i] = entries[i + IntPool.Get(1)];
			}
			// If the removed slot started a span, that entry stays at index with one less span,
			// replacing whatever was shifted into that slot.
			if ((entries[index] is SpanEntry) && (((SpanEntry)entries[index]).Span > IntPool.Get(1)))
			{
				newEntries[index] = entries[index];
				((SpanEntry)newEntries[index]).Span = ((SpanEntry)newEntries[index]).Span - IntPool.Get(1);
			}
			used = newUsed;
			entries = newEntries;
		}
		internal bool IsUsed(int index)
		{
			return used[index];
		}
		internal bool Reserve(int index)
		{
			return Reserve(index, IntPool.Get(1));
		}
		/// <summary>
		/// Marks the slots from index to index+span-1 in order and returns false at the first one
		/// already marked.
		/// </summary>
		internal bool Reserve(int index, int span)
		{
			// With count 5, index 3 and span 3, the end 6 is past count, so this throws instead of
			// returning false.
			if ((index < IntPool.Get(0)) || (index + span > count))
				throw new System.Exception(StringPool.Get(218023));
			for (int i = index; i < (index + span); i += IntPool.Get(1))
			{
				if (used[i])
				{
					// Rolls back only the slots this call marked, so a failed reservation leaves
					// the table as it was; the clash slot itself is left untouched.
					for (int j = i - IntPool.Get(1); j >= index; j -= IntPool.Get(1))
						used[j] = IntPool.Get(0) != 0;
					return IntPool.Get(0) != 0;
				}
				used[i] = IntPool.Get(1) != 0;
			}
			return IntPool.Get(1) != 0;
		}
		/// <summary>
		/// Unlike Put, Set takes no span, checks no kind and leaves the cursor alone; storing null
		/// does not mark the slot.
		/// </summary>
		internal void Set(Object entry, int index)
		{
			if (used[index])
				throw new System.ArgumentException(StringPool.Get(217991));
			entries[index] = entry;
			if (entry != null)
				used[index] = IntPool.Get(1) != 0;
		}
		public Object Get(int index)
		{
			if ((index < IntPool.Get(0)) || (index >= count))
				throw new System.Exception(String.Format(StringPool.Get(218211), index, count));
			return entries[index];
		}
		public bool IsValid()
		{
			return IntPool.Get(1) != 0;
		}
		public bool IsEmpty()
		{
			// Slots covered only by a span's tail hold null, so this looks at entries and ignores
			// used.
			for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
			{
				var entry = entries[i];
				if (entry != null)
					return IntPool.Get(0) != 0;
			}
			return IntPool.Get(1) != 0;
		}
		public bool IsFrozen()
		{
			return IntPool.Get(0) != 0;
		}
		/// <summary>
		/// Only a DuplicateEntryException from the set becomes false; any other exception
		/// propagates.
		/// </summary>
		public bool AddTo(SlotListSet set)
		{
			try
			{
				return set.Add(this);
			}
			catch (DuplicateEntryException)
			{
				return IntPool.Get(0) != 0;
			}
		}
		/// <summary>
		/// Each read builds a new empty list, so changes made to it are not kept.
		/// </summary>
		public System.Collections.ArrayList Children
		{
			get
			{
				return new System.Collections.ArrayList();
			}	
		}
		public int Count
		{
			get
			{
				return count;
			}	
		}
		public int UserValue
		{
			get
			{
				return userValue;
			}
			set
			{
				 userValue = value;
			}
		}
		public int KindCode
		{
			get
			{
				return IntPool.Get(82);
			}
		}
	}
}
