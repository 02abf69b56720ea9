/*
 * Keeps a growable list in one array, _items, with the elements in slots 0 to _size - 1. Add and
 * Insert grow that array through EnsureCapacity, and RemoveAt and Clear reset the slots they free
 * to default so no old references stay behind. Each change bumps _version, and the nested
 * Enumerator captures it and checks it again so that enumerating after a change throws. The
 * non-generic IList members check and cast object values, then call the typed members.
 * ToReadOnlyCollection hands the contents to a read-only wrapper and leaves the list empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Implements a variable-size list that uses an array of objects to store the
	/// elements. A List has a capacity, which is the allocated length
	/// of the internal array. As elements are added to a List, the capacity
	/// of the List is automatically increased as required by reallocating the
	/// internal array.
	/// </summary>
	internal sealed partial class CompactList<T> : IList<T>, IList
	{
		private const int DefaultCapacity = 4;

		/// <summary>
		/// Backing store; its length is Capacity and may be larger than _size.
		/// </summary>
		private T[] _items;
		private int _size;
		/// <summary>
		/// Change counter compared by Enumerator; any member that alters contents or order must
		/// increment it.
		/// </summary>
		private int _version;
		/// <summary>
		/// Created on first read of ICollection.SyncRoot.
		/// </summary>
		private object _syncRoot;

		public CompactList()
		{
			_items = System.Array.Empty<T>();
		}

		public CompactList(int capacity)
		{
			oqljvp.drksqi(capacity >= oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(459938));
			_items = new T[capacity];
		}

		public CompactList(IEnumerable<T> collection)
		{
			oqljvp.drksqi(collection != null, oqlkwk.mkhgyn(459925));

			// A collection with a known Count is copied in one step into an array of exactly that
			// size; any other sequence is read item by item through Add, which grows the array as
			// needed.
			if (collection is ICollection<T> c)
			{
				int count = c.Count;
				_items = new T[count];
				c.CopyTo(_items, oqlkwl.mkhgyn(0));
				_size = count;
			}
			else
			{
				_size = oqlkwl.mkhgyn(0);
				_items = new T[oqlkwl.mkhgyn(13)];

				using IEnumerator<T> en = collection.GetEnumerator();
				while (en.MoveNext())
				{
					Add(en.Current);
				}
			}
		}

		/// <summary>
		/// Allocated slots, not stored elements; Count can be smaller.
		/// </summary>
		public int Capacity
		{
			get => _items.Length;
		}

		public int Count
		{
			get => _size;
		}

		/// <summary>
		/// Searches only the first _size slots, so unused default slots beyond Count never match.
		/// </summary>
		public int IndexOf(T item) => System.Array.IndexOf(_items, item, oqlkwl.mkhgyn(0), _size);

		public void Insert(int index, T item)
		{
			oqljvp.drksqi(index <= _size, oqlkwk.mkhgyn(459908));

			if (_size == _items.Length)
			{
				this.EnsureCapacity(_size + oqlkwl.mkhgyn(1));
			}

			// Shifts the tail right by one to open the slot, e.g. size 3 and index 1 moves slots
			// 1..2 to 2..3; inserting at index == _size appends with no shift.
			if (index < _size)
			{
				System.Array.Copy(_items, index, _items, index + oqlkwl.mkhgyn(1), _size - index);
			}

			_items[index] = item;
			_size += oqlkwl.mkhgyn(1);
			_version += oqlkwl.mkhgyn(1);
		}

		public void RemoveAt(int index)
		{
			oqljvp.drksqi(index >= oqlkwl.mkhgyn(0) && index < _size, oqlkwk.mkhgyn(459906));
			// Count drops first, so _size - index is the number of elements after the removed one,
			// which are shifted left over it.
			_size -= oqlkwl.mkhgyn(1);
			if (index < _size)
				System.Array.Copy(_items, index + oqlkwl.mkhgyn(1), _items, index, _size - index);

			// The old last slot now holds a duplicate or the removed item; resetting it releases
			// the reference.
			_items[_size] = default!;
			_version += oqlkwl.mkhgyn(1);
		}

		public T this[int index]
		{
			get
			{
				oqljvp.drksqi(index < _size, oqlkwk.mkhgyn(460024));
				return _items[index];
			}
			set
			{
				oqljvp.drksqi(index < _size, oqlkwk.mkhgyn(460022));
				_items[index] = value;
				_version += oqlkwl.mkhgyn(1);
			}
		}

		public void Add(T item)
		{
			if (_size == _items.Length)
			{
				this.EnsureCapacity(_size + oqlkwl.mkhgyn(1));
			}
			_items[_size++] = item;
			_version += oqlkwl.mkhgyn(1);
		}

		public void Clear()
		{
			// Only the used prefix needs clearing; the version is bumped even when the list was
			// already empty.
			if (_size > oqlkwl.mkhgyn(0))
			{
				System.Array.Clear(_items, oqlkwl.mkhgyn(0), _size);
				_size = oqlkwl.mkhgyn(0);
			}
			_version += oqlkwl.mkhgyn(1);
		}

		public bool Contains(T item)
		{
			// Nulls are matched by reference without the comparer; for a value type T the boxed
			// item is never null, so this branch only runs for reference or nullable types.
			if ((object)item == null)
			{
				for (int i = oqlkwl.mkhgyn(0); i < _size; i++)
					if ((object)_items[i] == null)
						return oqlkwl.mkhgyn(1) != 0;
				return oqlkwl.mkhgyn(0) != 0;
			}

			EqualityComparer<T> c = EqualityComparer<T>.Default;
			for (int i = oqlkwl.mkhgyn(0); i < _size; i++)
			{
				if (c.Equals(_items[i], item)) return oqlkwl.mkhgyn(1) != 0;
			}
			return oqlkwl.mkhgyn(0) != 0;
		}

		public void CopyTo(T[] array, int arrayIndex) => System.Array.Copy(_items, oqlkwl.mkhgyn(0), array, arrayIndex, _size);

		bool ICollection<T>.IsReadOnly
		{
			get => oqlkwl.mkhgyn(0) != 0;
		}

		public bool Remove(T item)
		{
			int index = IndexOf(item);
			if (index >= oqlkwl.mkhgyn(0))
			{
				RemoveAt(index);
				return oqlkwl.mkhgyn(1) != 0;
			}

			return oqlkwl.mkhgyn(0) != 0;
		}

		public IEnumerator<T> GetEnumerator() => new Enumerator(this);

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		#region IList

		bool IList.IsReadOnly
		{
			get => oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// VerifyValueType rejects null only when T cannot hold null; a cast failure is reported as
		/// an ArgumentException instead of InvalidCastException.
		/// </summary>
		int IList.Add(object value)
		{
			CompactList<T>.VerifyValueType(value, oqlkwk.mkhgyn(460012));

			try
			{
				Add((T)value);
			}
			catch (InvalidCastException)
			{
				CompactList<T>.ThrowWrongValueTypeArgumentException(value, oqlkwk.mkhgyn(460012));
			}

			// Add appends at the end, so the new item's index is Count - 1.
			return Count - oqlkwl.mkhgyn(1);
		}

		/// <summary>
		/// The cast is attempted only when IsCompatibleObject accepts the value; otherwise the
		/// result is false here, -1 in IndexOf and nothing is removed in Remove.
		/// </summary>
		bool IList.Contains(object value)
		{
			if (CompactList<T>.IsCompatibleObject(value))
				return Contains((T)value);
			return oqlkwl.mkhgyn(0) != 0;
		}

		int IList.IndexOf(object value)
		{
			if (CompactList<T>.IsCompatibleObject(value))
				return IndexOf((T)value);
			return -1;
		}

		void IList.Insert(int index, object value)
		{
			CompactList<T>.VerifyValueType(value, oqlkwk.mkhgyn(460010));

			try
			{
				Insert(index, (T)value);
			}
			catch (InvalidCastException)
			{
				CompactList<T>.ThrowWrongValueTypeArgumentException(value, oqlkwk.mkhgyn(460010));
			}
		}

		bool IList.IsFixedSize
		{
			get => oqlkwl.mkhgyn(0) != 0;
		}

		void IList.Remove(object value)
		{
			if (CompactList<T>.IsCompatibleObject(value))
				Remove((T)value);
		}

		object IList.this[int index]
		{
			get => this[index];
			set
			{
				CompactList<T>.VerifyValueType(value, oqlkwk.mkhgyn(460000));

				try
				{
					this[index] = (T)value;
				}
				catch (InvalidCastException)
				{
					CompactList<T>.ThrowWrongValueTypeArgumentException(value, oqlkwk.mkhgyn(460000));
				}
			}
		}

		void ICollection.CopyTo(Array array, int index)
		{
			oqljvp.drksqi(array, oqlkwk.mkhgyn(459998));
			oqljvp.drksqi(array.Rank == oqlkwl.mkhgyn(1), oqlkwk.mkhgyn(459998));

			System.Array.Copy(_items, oqlkwl.mkhgyn(0), array, index, _size);
		}

		bool ICollection.IsSynchronized
		{
			get => oqlkwl.mkhgyn(0) != 0;
		}

		object ICollection.SyncRoot
		{
			get
			{
				if (_syncRoot == null)
				{
					// Racing threads may each create an object, but CompareExchange stores only
					// the first, so every caller gets the same instance.
					Interlocked.CompareExchange(ref _syncRoot, new object(), null);
				}
				return _syncRoot;
			}
		}

		#endregion

		public void Reverse() => this.Reverse(oqlkwl.mkhgyn(0), Count);

		public void Reverse(int index, int count)
		{
			oqljvp.drksqi(index >= oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(459988));
			oqljvp.drksqi(count >= oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(459986));
			System.Array.Reverse(_items, index, count);
			_version += oqlkwl.mkhgyn(1);
		}

		public T[] ToArray()
		{
			T[] array = new T[_size];
			System.Array.Copy(_items, oqlkwl.mkhgyn(0), array, oqlkwl.mkhgyn(0), _size);
			return array;
		}

		/// <summary>
		/// A full array is handed over without copying; otherwise ToArray trims it first, e.g. 3
		/// items in 4 slots give a 3-element array. The list is then emptied, so later edits cannot
		/// change the returned collection.
		/// </summary>
		public ReadOnlyCollection<T> ToReadOnlyCollection()
		{
			ReadOnlyCollection<T> result;
			if (_size != _items.Length)
				result = new oqljly<T>(ToArray());
			else
				result = new oqljly<T>(_items);
			_items = System.Array.Empty<T>();
			_size = oqlkwl.mkhgyn(0);
			_version += oqlkwl.mkhgyn(1);
			return result;
		}

		/// <summary>
		/// Implements an enumerator for a list.
		/// </summary>
		private class Enumerator : IEnumerator<T>, IEnumerator, IDisposable
		{
			private readonly CompactList<T> _list;
			private readonly int _version;
			/// <summary>
			/// Index of the next element to return; after the end it is set past _size so
			/// non-generic Current can tell it ran off the end.
			/// </summary>
			private int _index;
			private T _current;

			internal Enumerator(CompactList<T> list)
			{
				this._list = list;
				this._version = list._version;
				this._index = oqlkwl.mkhgyn(0);
				this._current = default!;
			}

			public T Current
			{
				get => this._current;
			}

			public void Dispose()
			{
				GC.SuppressFinalize(this);
			}

			object IEnumerator.Current
			{
				get
				{
					// Index 0 means MoveNext has not yet succeeded; an index above _size means
					// enumeration has finished.
					if ((this._index == 0) || (this._index > this._list._size))
						throw oqljvr.mkgofo();
					return this._current;
				}
			}

			/// <summary>
			/// Throws if the list changed since this enumerator was created or reset.
			/// </summary>
			public bool MoveNext()
			{
				if (this._version != this._list._version)
					throw oqljvr.mkgofp();

				if (this._index < this._list._size)
				{
					this._current = this._list._items[this._index++];
					return oqlkwl.mkhgyn(1) != 0;
				}
				else
				{
					this._index = this._list._size + oqlkwl.mkhgyn(1);
					this._current = default!;
					return oqlkwl.mkhgyn(0) != 0;
				}
			}

			void IEnumerator.Reset()
			{
				if (this._version != this._list._version)
					throw oqljvr.mkgofp();
				this._index = oqlkwl.mkhgyn(0);
				this._current = default!;
			}
		}

		private static void VerifyValueType(object value, string argumentName)
		{
			if (value == null)
			{
				// Boxing default(T) yields null only for reference and nullable types, so null is
				// refused just for non-nullable value types.
				if ((object)default(T) != null)
					throw new ArgumentException(oqljvv.pfjmhe(typeof(T)), argumentName);
			}
		}

		private static void ThrowWrongValueTypeArgumentException(object value, string argumentName)
		{
			// A null value has no runtime type, so a fixed string is reported in its place.
			object valueType = (value == null) ? (object)oqlkwk.mkhgyn(459976) : value.GetType();
			throw new ArgumentException(oqljvv.pfjmhe(valueType, typeof(T)), argumentName);
		}

		private void EnsureCapacity(int min)
		{
			if (_items.Length < min)
			{
				// An empty array jumps to an initial size and anything else doubles, e.g. length 8
				// with min 9 becomes 16.
				int newCapacity = (_items.Length == oqlkwl.mkhgyn(0)) ? oqlkwl.mkhgyn(13) : _items.Length * oqlkwl.mkhgyn(2);

				// Covers a request larger than double the current length.
				if (newCapacity < min) newCapacity = min;

				System.Array.Resize(ref _items, newCapacity);
			}
		}
	}
}
