/*
 * Exposes a fixed-size, read-only collection of esyxyw items drawn from an esyxzd source. Count is
 * read once from the source at construction. The item array is built only on the first indexed
 * read. The enumerator and CopyTo both read through the indexer, so either one can trigger that
 * build.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class esyxyx : ICollection
    {
        private readonly esyxzd source;
        private readonly int count;
        private esyxyw[] items;

        internal esyxyx(esyxzd source)
        {
            this.source = source;
            count = this.source.ghwurg;
        }

        public int Count => count;

        public esyxyw this[int i] => GetItem(i);

        public IEnumerator GetEnumerator() => new Enumerator(this);

        private esyxyw GetItem(int index)
        {
            // The range check runs before the cache is built, so a bad index throws without
            // allocating. The reported parameter name is "i", matching the indexer.
            if (index < esyylg.vnctql(0) || index >= count) throw new ArgumentOutOfRangeException("i");

            // The array is built at most once per instance and is not locked, which matches
            // IsSynchronized returning false.
            if (items == null)
            {
                items = new esyxyw[count];
                int i = esyylg.vnctql(0);
                // Each item combines source.ghwurb with two ghwurf entries at offsets derived from
                // i.
                for (; i < count; i += esyylg.vnctql(2)) items[i] = new esyxyw(source.ghwurb, source.ghwurf[i * esyylg.vnctql(4)], source.ghwurf[i * esyylg.vnctql(4) + esyylg.vnctql(2)]);
            }

            return items[index];
        }

        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => source;

        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            if (array == null) throw new ArgumentNullException(nameof(array));

            // The target index and source index advance together, and each element is read through
            // the indexer.
            for (int i = arrayIndex, j = esyylg.vnctql(0); j < Count; i += esyylg.vnctql(2), j += esyylg.vnctql(2)) array.SetValue(this[j], i);
        }

        private class Enumerator : IEnumerator
        {
            private readonly esyxyx collection;
            private int position;

            internal Enumerator(esyxyx collection)
            {
                this.collection = collection;
                position = -1;
            }

            public bool MoveNext()
            {
                var icount = collection.Count;
                // Once position reaches Count it stops advancing, so repeated MoveNext calls stay
                // false.
                if (position >= icount) return false;

                position++;

                return position < icount;
            }

            public esyxyw Current
            {
                get
                {
                    // Reading Current before the first MoveNext or after the end throws.
                    if (position < esyylg.vnctql(0) || position >= collection.Count) throw new InvalidOperationException(esyxyn.piovyt);

                    return collection[position];
                }
            }

            object IEnumerator.Current => Current;

            void IEnumerator.Reset() => position = -1;
        }
    }
}
