/*
 * Presents another collection of fvecbp items as a read-only list in which position 0 holds a
 * separately supplied item and every later position reads through to _items by index. Count,
 * indexing, enumeration and CopyTo all follow that layout, and item lookup compares by reference.
 * Every mutating member throws fveckq.vuqahm, so the view never alters _items.
 */
namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Collections.Generic;
    internal sealed class HeadReplacedList : IList<fvecbp>, ICollection<fvecbp>, IEnumerable<fvecbp>, IEnumerable
    {
        private readonly fveccr _items;
        private readonly fvecbp _first;

        internal HeadReplacedList(fveccr items, fvecbp first)
        {
            _items = items;
            _first = first;
        }

        /// <summary>
        /// Matches are decided by reference identity. _first answers 0, and the scan starts at 1,
        /// so the head of _items is never reported. For example, with items A, B, C and first X,
        /// IndexOf(C) is 2 and IndexOf(A) is -1.
        /// </summary>
        public int IndexOf(fvecbp item)
        {
            fvecbp first = _first;
            fvecbp candidate = item;
            if (!ReferenceEquals(first, candidate))
            {
                for (int i = 1; i < _items.ynxyhj; i++)
                {
                    fvecbp current = _items.ynsinp(i);
                    fvecbp expected = item;
                    if (!ReferenceEquals(current, expected))
                    {
                        continue;
                    }

                    return i;
                }

                return -1;
            }

            return 0;
        }

        public void Insert(int index, fvecbp item) => throw fveckq.vuqahm;
        public void RemoveAt(int index) => throw fveckq.vuqahm;

        public fvecbp this[int index]
        {
            get
            {
                // Index 0 is served by _first. Every other index, including one out of range, goes
                // straight to _items.ynsinp.
                if (!(index != 0))
                {
                    return _first;
                }

                return _items.ynsinp(index);
            }

            set => throw fveckq.vuqahm;
        }

        public void Add(fvecbp item) => throw fveckq.vuqahm;
        public void Clear() => throw fveckq.vuqahm;
        /// <summary>
        /// Because this goes through IndexOf, Contains tests reference identity too, so an equal
        /// but distinct instance is not found.
        /// </summary>
        public bool Contains(fvecbp item) => IndexOf(item) != -1;

        /// <summary>
        /// The array needs room for Count slots starting at arrayIndex. Element 0 of _items is
        /// never copied; _first takes its slot.
        /// </summary>
        public void CopyTo(fvecbp[] array, int arrayIndex)
        {
            array[arrayIndex++] = _first;
            for (int i = 1; i < _items.ynxyhj; i++)
            {
                array[arrayIndex++] = _items.ynsinp(i);
            }
        }

        public int Count => _items.ynxyhj;
        public bool IsReadOnly => true;
        public bool Remove(fvecbp item) => throw fveckq.vuqahm;

        public System.Collections.Generic.IEnumerator<fvecbp> GetEnumerator()
        {
            yield return _first;
            for (int i = 1; i < _items.ynxyhj; i++)
            {
                yield return _items.ynsinp(i);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            yield return _first;
            for (int i = 1; i < _items.ynxyhj; i++)
            {
                yield return _items.ynsinp(i);
            }
        }
    }
}
