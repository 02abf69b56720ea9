/*
 * Presents a fixed head element followed by the elements of a source collection as a read-only
 * list. Position 0 of the indexer yields the head without touching the source, and any other
 * position reads the source's element at that same index through ytltql. Count comes from the
 * source's yimaco, so the head takes the place of the source's own first slot. Every mutating
 * member throws the same oqljvp.nfsbpn exception.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class oqljvu : IList<oqljmo>, ICollection<oqljmo>, IEnumerable<oqljmo>, IEnumerable
	{
		/// <summary>
		/// Matches by reference, not by Equals: the head is checked first, then source positions
		/// are scanned from mkhgyn(1) up to yimaco, giving -1 when none matches.
		/// </summary>
		public int IndexOf(oqljmo item)
		{
			if ((object)_head == (object)item)
			{
				return oqlkwl.mkhgyn(0);
			}
			int index = oqlkwl.mkhgyn(1);
			while (index < _source.yimaco)
			{
				if ((object)_source.ytltql(index) == (object)item)
				{
					return index;
				}
				index += oqlkwl.mkhgyn(1);
			}
			return -1;
		}

		public void Insert(int index, oqljmo item)
		{
			throw oqljvp.nfsbpn;
		}

		public void RemoveAt(int index)
		{
			throw oqljvp.nfsbpn;
		}

		public oqljmo this[int index]
		{
			get
			{
				if (index != 0)
				{
					return _source.ytltql(index);
				}
				return _head;
			}
			set
			{
				throw oqljvp.nfsbpn;
			}
		}

		public void Add(oqljmo item)
		{
			throw oqljvp.nfsbpn;
		}

		public void Clear()
		{
			throw oqljvp.nfsbpn;
		}

		public bool Contains(oqljmo item)
		{
			return (IndexOf(item) == -1 ? 1 : 0) == oqlkwl.mkhgyn(0);
		}

		public void CopyTo(oqljmo[] array, int arrayIndex)
		{
			// arrayIndex doubles as the running write position: the head goes at the caller's
			// start index and each source element follows it.
			int position = arrayIndex;
			arrayIndex = position + oqlkwl.mkhgyn(1);
			array[position] = _head;
			int index = oqlkwl.mkhgyn(1);
			while (index < _source.yimaco)
			{
				position = arrayIndex;
				arrayIndex = position + oqlkwl.mkhgyn(1);
				array[position] = _source.ytltql(index);
				index += oqlkwl.mkhgyn(1);
			}
		}

		public int Count
		{
			get
			{
				return _source.yimaco;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return oqlkwl.mkhgyn(1) != 0;
			}
		}

		public bool Remove(oqljmo item)
		{
			throw oqljvp.nfsbpn;
		}

		public IEnumerator<oqljmo> GetEnumerator()
		{
			yield return _head;
			for (int index = oqlkwl.mkhgyn(1); index < _source.yimaco; index += oqlkwl.mkhgyn(1))
			{
				yield return _source.ytltql(index);
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			yield return _head;
			for (int index = oqlkwl.mkhgyn(1); index < _source.yimaco; index += oqlkwl.mkhgyn(1))
			{
				yield return _source.ytltql(index);
			}
		}

		/// <summary>
		/// Nothing is copied here; every member reads the source at the time it is called.
		/// </summary>
		internal oqljvu(oqljnq source, oqljmo head)
		{
			_source = source;
			_head = head;
		}

		private readonly oqljnq _source;

		private readonly oqljmo _head;
	}
}
