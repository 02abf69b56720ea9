/*
 * Reads an IEnumerable<T> lazily through one shared source enumerator and caches each item in a
 * list. Every enumerator replays the cached items first and only then advances the source,
 * appending what it reads, so the source is walked at most once however many enumerations run.
 * Contains, CopyTo and Count first call ReadAll to drain the source. Mutating members throw
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions {

	internal sealed class ReadThroughCollection<T> : ICollection<T>{
		
		private readonly IEnumerator<T> source;
		private readonly List<T> items = new List<T>();
		private bool completed;
		public ReadThroughCollection(IEnumerable<T> collection){
			// The source enumerator is taken at construction, so a null collection fails here
			// rather than on first use.
			source = collection.GetEnumerator();
		}
		internal void ReadAll(){
			if (!completed){
			vswqcw.tbejxg(this,_=>{});
			completed = vswqqf.ymnhmm(1) != 0;
			}
		}
		/// <summary>
		/// Returns the live list of items read so far, without reading any further.
		/// </summary>
		internal IEnumerable<T> GetReadItems(){
			return items;
		}

		// The collection is readonly
		public void Add(T item){
			throw new NotSupportedException();
		}
		public void Clear(){
			throw new NotSupportedException();
		}
		public bool Contains(T item){
			ReadAll();
			return items.Contains(item);
		}
		public void CopyTo(T[] array,int arrayIndex){
			ReadAll();
			items.CopyTo(array,arrayIndex);
		}
		public int Count {
			get{
			ReadAll();
			return items.Count;
			}
		}
		public bool IsReadOnly {
			get { return vswqqf.ymnhmm(1) != 0; }
		}
		public bool Remove(T item){
			throw new NotSupportedException();
		}
		public IEnumerator<T> GetEnumerator(){
			return new enumerator(this);
		}
		IEnumerator IEnumerable.GetEnumerator(){
			return GetEnumerator();
		}

		private class enumerator : IEnumerator<T>{
			
			private readonly ReadThroughCollection<T> collection;
			private int index = -1;
			private bool disposed;

			internal enumerator(ReadThroughCollection<T> readThroughCollection){
				collection = readThroughCollection;
			}

			public T Current{
				get { return collection.items[index]; }
			}

			public void Dispose(){
				if (!disposed){
				disposed = vswqqf.ymnhmm(1) != 0;
				}
			}

			object IEnumerator.Current{
				get { return Current; }
			}

			public bool MoveNext(){
				// Items already cached by any enumerator are served from the list, not the source.
				if (index + vswqqf.ymnhmm(1) < collection.items.Count){
				index = index + vswqqf.ymnhmm(1);
				return vswqqf.ymnhmm(1) != 0;
				}
				// Checking completed first avoids calling MoveNext again on a source that is
				// already exhausted.
				if (collection.completed || !collection.source.MoveNext()){
				collection.completed = vswqqf.ymnhmm(1) != 0;
				return vswqqf.ymnhmm(0) != 0;
				}
				// The list is shared, so an item appended here becomes visible to every other
				// enumerator.
				collection.items.Add(collection.source.Current);
				index += vswqqf.ymnhmm(1);
				return vswqqf.ymnhmm(1) != 0;
			}

			public void Reset(){
				throw new NotSupportedException();
			}
		}
	}
}
