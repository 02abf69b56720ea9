/*
 * Keeps an ordered, ArrayList-backed list that admits only PrimaryEntry or SecondaryEntry objects.
 * Each write path (Add, Insert and the IList indexer setter) rejects null and any other type
 * before touching the list, while reads and removals pass straight through.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{ 
    internal sealed class EntryCollection : IList
	{
		/// <summary>
		/// Holds every item, and all members below delegate to it.
		/// </summary>
		private ArrayList items = new ArrayList();
		public EntryCollection()
		{
		}

		public IEnumerator GetEnumerator()
		{
			IEnumerator enumerator = null;
			enumerator = items.GetEnumerator();
			return enumerator;
		}

		public int Count
		{
			get
			{
				int count = 0;
				count = items.Count;
				return count;
			}
		}

		public int Add(object item)
		{
			if (item == null)
			{
				// Null is checked first, so a null item raises ArgumentNullException rather than
				// the type error.
				throw new ArgumentNullException("NewItem");
			}

			if ((!(item is PrimaryEntry)) && (!(item is SecondaryEntry)))
			{
				throw new ArgumentException("Not accepted type : ", "NewItem");
			}
			// Returns the zero-based position of the new item, e.g. 2 when two items were already
			// present.
			return items.Add(item);
		}

		public void Clear()
		{
			items.Clear();
		}

		public bool Contains(object item)
		{
			bool contains = false;
			contains = items.Contains(item);
			return contains;
		}

		public int IndexOf(object item)
		{
			int position = 0;
			position = items.IndexOf(item);
			return position;
		}

		public void Insert(int index, object item)
		{

			if (item == null)
			{
				throw new ArgumentNullException("NewItem");
			}

			if ((!(item is PrimaryEntry)) && (!(item is SecondaryEntry)))
			{
				throw new ArgumentException("Not accepted type : ", "NewItem");
			}
			// ArrayList throws ArgumentOutOfRangeException when index is below zero or above
			// Count, and an index equal to Count appends.
			items.Insert(index, item);
		}

		public void Remove(object item)
		{
			// Removes only the first equal item, and an absent item leaves the list unchanged.
			items.Remove(item);
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public ListEntry GetEntry(int index)
		{
			return (ListEntry)items[index];
		}

		/// <summary>
		/// Gives this indexer the metadata name TheItem instead of Item.
		/// </summary>
		[IndexerName("TheItem")]
		public ListEntry this[int index]
		{
			get
			{
				return GetEntry(index);
			}
		}

		/// <summary>
		/// Untyped indexer for IList callers, whose setter repeats the Add checks.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				return items[index];
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				if ((!(value is PrimaryEntry)) && (!(value is SecondaryEntry)))
				{
					throw new ArgumentException("Assigned with a not accepted type : ", "value");
				}
				items[index] = value;
                
			}
		}
		
		public void CopyTo(Array array, int index)
		{
			items.CopyTo(array, index);
		}

		bool IList.IsFixedSize
		{
			get
			{
				bool fixedSize = false;
				fixedSize = items.IsFixedSize;
				return fixedSize;
			}
		}

		bool IList.IsReadOnly
		{
			get
			{
				bool readOnly = false;
				readOnly = items.IsReadOnly;
				return readOnly;
			}
		}

		public object SyncRoot
		{
			get
			{
				object syncRoot = null;
				syncRoot = items.SyncRoot;
				return syncRoot;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				bool synchronized = false;
				synchronized = items.IsSynchronized;
				return synchronized;
			}
		}
	}
}
