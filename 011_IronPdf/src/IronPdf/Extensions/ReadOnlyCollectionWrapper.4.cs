/*
 * Presents an existing ICollection<T> without allowing changes: Add, Clear and Remove throw
 * NotSupportedException, while Contains, CopyTo, Count and the generic enumerator forward to the
 * wrapped collection, so later changes to it show through.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions {

	internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>{
		private readonly ICollection<T> inner;

		public ReadOnlyCollectionWrapper(ICollection<T> collection){
			inner = collection;
		}

		// The collection is readonly
		public void Add(T item){
			throw new NotSupportedException();
		}
		public void Clear(){
			throw new NotSupportedException();
		}
		public bool Contains(T item){
			return inner.Contains(item);
		}
		public void CopyTo(T[] array,int arrayIndex){
			inner.CopyTo(array,arrayIndex);
		}
		public int Count { get { return inner.Count; } }

		public bool IsReadOnly { get { return vswqqf.ymnhmm(1) != 0; } }
		public bool Remove(T item){
			throw new NotSupportedException();
		}
		public IEnumerator<T> GetEnumerator(){
			return inner.GetEnumerator();
		}
		/// <summary>
		/// Enumerating through the non-generic IEnumerable interface throws instead of forwarding.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator(){
			throw new NotSupportedException();
		}
	}
}
