/*
 * Wraps an ArrayList as a non-generic IList whose object-typed members accept only fvdupv values.
 * Each such member (Add, Contains, IndexOf, Insert, Remove and the indexer setter) tests the value
 * with an is check and throws ArgumentException on a mismatch before touching the list. All other
 * members pass straight through to the inner list. The typed Add and ItemOf let callers work with
 * fvdupv without casting.
 */
using System;
using System.Collections;
using System.Reflection;

namespace IronPdf.Extensions
{
	/// <summary>
	/// DefaultMemberAttribute names ItemOf as the member that reflection-based default-member
	/// lookups resolve to.
	/// </summary>
	[DefaultMember("ItemOf")]
	internal sealed class ItemList : IList, ICollection, IEnumerable
	{
		private ArrayList innerList;

		public ItemList()
		{
			innerList = new ArrayList();
		}

		public IEnumerator GetEnumerator()
		{
			return innerList.GetEnumerator();
		}

		public int Count
		{
			get
			{
				return innerList.Count;
			}
		}

		int IList.Add(object value)
		{
			// A null value also fails the is test, so null is rejected here, while the typed Add
			// below passes any fvdupv reference, null included.
			if (!(value is fvdupv))
			{
				throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(61548), fvedlp.igfdbs(748))), fvdvhf.lgbvvv(fvedlo.igfdbp(61471), fvedlp.igfdbs(324)));
			}
			return innerList.Add(value);
		}

		public int Add(fvdupv item)
		{
			return innerList.Add(item);
		}

		public void Clear()
		{
			innerList.Clear();
		}

		bool IList.Contains(object value)
		{
			// A value of another type makes Contains throw instead of returning false.
			if (!(value is fvdupv))
			{
				throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(65519), fvedlp.igfdbs(749))), fvdvhf.lgbvvv(fvedlo.igfdbp(65434), fvedlp.igfdbs(750)));
			}
			return innerList.Contains(value);
		}

		int IList.IndexOf(object value)
		{
			if (!(value is fvdupv))
			{
				throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(65386), fvedlp.igfdbs(751))), fvdvhf.lgbvvv(fvedlo.igfdbp(65301), fvedlp.igfdbs(752)));
			}
			return innerList.IndexOf(value);
		}

		void IList.Insert(int index, object value)
		{
			if (!(value is fvdupv))
			{
				throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(65253), fvedlp.igfdbs(753))), fvdvhf.lgbvvv(fvedlo.igfdbp(65168), fvedlp.igfdbs(754)));
			}
			innerList.Insert(index, value);
		}

		void IList.Remove(object value)
		{
			if (!(value is fvdupv))
			{
				throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(65120), fvedlp.igfdbs(755))), fvdvhf.lgbvvv(fvedlo.igfdbp(65043), fvedlp.igfdbs(756)));
			}
			innerList.Remove(value);
		}

		public void RemoveAt(int index)
		{
			innerList.RemoveAt(index);
		}

		public bool IsFixedSize
		{
			get
			{
				return innerList.IsFixedSize;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return innerList.IsReadOnly;
			}
		}

		/// <summary>
		/// An index outside 0 to Count-1 throws from the ArrayList indexer.
		/// </summary>
		public fvdupv ItemOf(int index)
		{
			return (fvdupv)innerList[index];
		}

		object IList.this[int index]
		{
			get
			{
				// Reads need no type check; only the setter below guards what is stored.
				return innerList[index];
			}
			set
			{
				if (!(value is fvdupv))
				{
					throw new ArgumentException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(64995), fvedlp.igfdbs(757))), fvdvhf.lgbvvv(fvedlo.igfdbp(64910), fvedlp.igfdbs(758)));
				}
				innerList[index] = value;
			}
		}

		public void CopyTo(Array array, int index)
		{
			innerList.CopyTo(array, index);
		}

		public object SyncRoot
		{
			get
			{
				return innerList.SyncRoot;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return innerList.IsSynchronized;
			}
		}
	}
}
