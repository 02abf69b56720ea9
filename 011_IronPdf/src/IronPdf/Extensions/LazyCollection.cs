using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// An immutable collection backed by an enumeration.
    /// </summary>
    internal sealed class LazyCollection<T> : ICollection<T>
    {
        /// <summary>
        /// The inner source.
        /// </summary>
        private readonly IEnumerator<T> source = null;

        /// <summary>
        /// The materialized part.
        /// </summary>
        private readonly List<T> items = new List<T>();

        /// <summary>
        /// Whether it is materialized.
        /// </summary>
        private bool materialized;

        /// <summary>
        /// Initializes a new instance of the <see cref="LazyCollection{T}"/> class.
        /// </summary>
        /// <param name="sequence">The inner source.</param>
        public LazyCollection(IEnumerable<T> sequence)
        {
            this.source = sequence.GetEnumerator();
        }

        /// <summary>
        /// Makes sure that the whole collection is materialized.
        /// </summary>
        internal void Materialize()
        {
            if (!this.materialized)
            {
                xmuzcz.pdiqfj<T>(this, delegate(T item) { });

                this.materialized = true;
            }
        }

        /// <summary>
        /// Gets the materialized values.
        /// </summary>
        internal IEnumerable<T> GetMaterialized()
        {
            return this.items;
        }

        /// <summary>
        /// Throws an instance of the <see cref="NotSupportedException"/>.
        /// </summary>
        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws an instance of the <see cref="NotSupportedException"/>.
        /// </summary>
        public void Clear()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Determines whether the collection contains the given item.
        /// </summary>
        /// <param name="item">The item to check.</param>
        public bool Contains(T item)
        {
            this.Materialize();

            return this.items.Contains(item);
        }

        /// <summary>
        /// Copies the items to an array from a given section.
        /// </summary>
        /// <param name="array">Where to store the items.</param>
        /// <param name="arrayIndex">The location to start the copy.</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            this.Materialize();

            this.items.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of items.
        /// </summary>
        public int Count
        {
            get
            {
                this.Materialize();

                return this.items.Count;
            }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Throws an instance of the <see cref="NotSupportedException"/>.
        /// </summary>
        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets an instance of the <see cref="IEnumerator"/> for the collection.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Gets an instance of the <see cref="IEnumerator"/> for the collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Iterator class.
        /// </summary>
        private class Enumerator : IEnumerator<T>
        {
            /// <summary>
            /// The collection being iterated.
            /// </summary>
            private readonly LazyCollection<T> owner;

            /// <summary>
            /// Whether it has been disposed.
            /// </summary>
            private bool disposed = false;

            /// <summary>
            /// The current index.
            /// </summary>
            private int index = -1;

            public T Current
            {
                get { return owner.items[index]; }
            }

            public void Dispose()
            {
                this.disposed = true;
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Enumerator"/> class.
            /// </summary>
            /// <param name="collection">The collection being iterated.</param>
            internal Enumerator(LazyCollection<T> collection)
            {
                this.owner = collection;
            }

            public bool MoveNext()
            {
                if (this.index + 1 < this.owner.items.Count)
                {
                    this.index++;

                    return true;
                }

                if (this.owner.materialized || !this.owner.source.MoveNext())
                {
                    this.owner.materialized = true;

                    return false;
                }

                this.owner.items.Add(this.owner.source.Current);

                this.index++;

                return true;
            }

            /// <summary>
            /// Throws an instance of the <see cref="NotSupportedException"/>.
            /// </summary>
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }
    }
}
