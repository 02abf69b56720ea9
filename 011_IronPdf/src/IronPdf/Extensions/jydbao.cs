/*
 * Wraps a sequence so that its enumerator is read only once. Each item pulled is appended to a
 * shared list, and later enumerators replay that list before pulling more. Count, Contains and
 * CopyTo first drain the rest of the source, so they see every item, and every change method
 * throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal class jydbao<TItem> : ICollection<TItem>
    {
        /// <summary>
        /// Cache of the items taken from source so far, in source order, shared by all enumerators
        /// of this instance.
        /// </summary>
        private readonly List<TItem> items = new List<TItem>();
        private readonly IEnumerator<TItem> source;
        /// <summary>
        /// Once set, no enumerator calls source.MoveNext again, and fjpyxm returns at once.
        /// </summary>
        private bool sourceExhausted;

        public jydbao(IEnumerable<TItem> sequence)
        {
            source = sequence.GetEnumerator();
        }

        internal void fjpyxm()
        {
            if (sourceExhausted) return;
            // Hands this collection and an action that ignores each item to jydbaq.bpcmcs, then
            // marks the source exhausted.
            jydbaq.bpcmcs<TItem>(this, item => { });
            sourceExhausted = jydelg.pobmof(1) != 0;
        }

        internal IEnumerable<TItem> awpq()
        {
            // Returns the cache as it stands without draining the source, so it may hold only the
            // items read so far.
            return items;
        }

        public void
            Add(TItem
                    item) =>
            throw new NotSupportedException();

        public void
            Clear() =>
            throw new NotSupportedException();

        public bool
            Contains(
                TItem
                    item)
        {
            fjpyxm();
            return items.Contains(item);
        }

        public void
            CopyTo(TItem[] array, int arrayIndex)
        {
            fjpyxm();
            items.CopyTo(array, arrayIndex);
        }

        public int
            Count
        {
            get
            {
                fjpyxm();
                return items.Count;
            }
        }

        public bool
            IsReadOnly =>
            jydelg.pobmof(1) != 0;

        public bool
            Remove(TItem
                       item) =>
            throw new NotSupportedException();

        public IEnumerator<TItem>
            GetEnumerator() =>
            new Enumerator(this);

        IEnumerator
            IEnumerable.GetEnumerator() =>
            GetEnumerator();

        private class Enumerator : IEnumerator<TItem>
        {
            private readonly jydbao<TItem> owner;
            private bool disposed;
            private int position = -1;

            internal Enumerator(jydbao<TItem> collection)
            {
                owner = collection;
            }

            /// <summary>
            /// Reading this before the first successful MoveNext indexes the list with -1, which
            /// List throws on.
            /// </summary>
            public TItem
                Current =>
                owner.items[position];

            public void
                Dispose()
            {
                if (!disposed) disposed = jydelg.pobmof(1) != 0;
            }

            object
                IEnumerator.Current =>
                Current;

            public bool
                MoveNext()
            {
                // Example: with three items cached and position on the last of them, next is not
                // below the count, so the source is asked for a fourth item, which is appended and
                // becomes Current.
                var next = position + jydelg.pobmof(1);
                var cached = owner.items.Count;
                if (next < cached)
                {
                    position = position + jydelg.pobmof(1);
                    return jydelg.pobmof(1) != 0;
                }

                if (!owner.sourceExhausted && owner.source.MoveNext())
                {
                    owner.items.Add(owner.source.Current);
                    position += jydelg.pobmof(1);
                    return jydelg.pobmof(1) != 0;
                }

                // Reached when the source has no more items; the flag lets fjpyxm and other
                // enumerators skip the source.
                owner.sourceExhausted = jydelg.pobmof(1) != 0;
                return jydelg.pobmof(0) != 0;
            }

            public void
                Reset() =>
                throw new NotSupportedException();
        }
    }
}
