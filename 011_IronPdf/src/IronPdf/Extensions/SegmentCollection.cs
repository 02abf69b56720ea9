/*
 * Ordered list of segments tied to one parser, with append, insert at front, removal and a linear
 * index lookup, walked by a nested enumerator over the live list. Items are matched by reference,
 * and every method that takes an item rejects null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class SegmentCollection : IEnumerable
	{
		internal SegmentCollection(StructureParser parser)
		{
			this.parser = parser;
		}

		public StructureParser Parser
		{
			get
			{
				return this.parser;
			}
		}

		public int Count
		{
			get
			{
				return this.items.Count;
			}
		}

		public Segment this[int index]
		{
			get
			{
				return this.items[index];
			}
		}

		public void Add(Segment item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this.items.Add(item);
		}

		/// <summary>
		/// Returning the concrete Enumerator lets foreach use it directly; it reads the live list,
		/// so changes made while iterating show up in it.
		/// </summary>
		public SegmentCollection.Enumerator GetEnumerator()
		{
			return new SegmentCollection.Enumerator(this.items);
		}

		public void AddFirst(Segment item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this.items.Insert(0, item);
		}

		public void Remove(Segment item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			int num = this.IndexOf(item);
			// An item that is not in the list throws instead of being ignored.
			if (num == -1)
			{
				throw new IndexOutOfRangeException();
			}
			this.RemoveAt(num);
		}

		public void Clear()
		{
			this.items.Clear();
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
		}

		/// <summary>
		/// Same effect as Clear; the parser calls it at the start of each load.
		/// </summary>
		internal void Reset()
		{
			this.items.Clear();
		}

		internal int IndexOf(Segment item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			for (int i = 0; i < this.items.Count; i++)
			{
				// Reference comparison, so only the same instance matches and the first occurrence
				// wins.
				if (this.items[i] == item)
				{
					return i;
				}
			}
			return -1;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		private StructureParser parser;

		private IList<Segment> items = new List<Segment>();

		public class Enumerator : IEnumerator
		{
			internal Enumerator(IList<Segment> items)
			{
				// Starting before the first item means Current is valid only after MoveNext
				// returns true.
				this.index = -1;
				this.items = items;
			}

			public bool MoveNext()
			{
				this.index++;
				return this.index < this.items.Count;
			}

			public void Reset()
			{
				this.index = -1;
			}

			public Segment Current
			{
				get
				{
					return this.items[this.index];
				}
			}

			object IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}

			private int index;

			private IList<Segment> items;
		}
	}
}
