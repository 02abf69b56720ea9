/*
 * Presents a source list as a read-only IList. Position 0 reports a separately supplied item, and
 * every other position is read from the source through ysirbz. Count comes from the source's
 * wjiasd. The indexer, IndexOf, CopyTo and both enumerators substitute the held item for index 0
 * and then walk indices 1 up to wjiasd. Every mutating member throws dquxik.qsossd, and IsReadOnly
 * reports true.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class dquxip : IList<dquwzj>
    {
        private readonly dquxal source;
        private readonly dquwzj firstItem;

        internal dquxip(dquxal list, dquwzj first)
        {
            source = list;
            firstItem = first;
        }

        /// <summary>
        /// Matches by reference, not by Equals, so an equal but distinct object is not found. The
        /// held first item is tested before the loop, and the loop starts at 1, so the source's own
        /// element at 0 is never compared.
        /// </summary>
        public int IndexOf(dquwzj item)
        {
            if (ReferenceEquals(firstItem, item))
            {
                return 0;
            }

            for (var i = 1; i < source.wjiasd; i++)
            {
                if (ReferenceEquals(source.ysirbz(i), item))
                {
                    return i;
                }
            }

            return -1;
        }

        public void Insert(int index, dquwzj item)
        {
            throw dquxik.qsossd;
        }

        public void RemoveAt(int index)
        {
            throw dquxik.qsossd;
        }

        public dquwzj this[int index]
        {
            get
            {
                if (index == 0)
                {
                    return firstItem;
                }

                return source.ysirbz(index);
            }

            set
            {
                throw dquxik.qsossd;
            }
        }

        public void Add(dquwzj item)
        {
            throw dquxik.qsossd;
        }

        public void Clear()
        {
            throw dquxik.qsossd;
        }

        public bool Contains(dquwzj item)
        {
            return IndexOf(item) != -1;
        }

        /// <summary>
        /// Writes one slot per index from arrayIndex onward, e.g. wjiasd of 3 at arrayIndex 2 fills
        /// slots 2, 3 and 4, with slot 2 holding the held first item.
        /// </summary>
        public void CopyTo(dquwzj[] array, int arrayIndex)
        {
            array[arrayIndex++] = firstItem;

            for (var i = 1; i < source.wjiasd; i++)
            {
                array[arrayIndex++] = source.ysirbz(i);
            }
        }

        public int Count => source.wjiasd;

        public bool IsReadOnly => true;

        public bool Remove(dquwzj item)
        {
            throw dquxik.qsossd;
        }

        public IEnumerator<dquwzj> GetEnumerator()
        {
            yield return firstItem;

            for (var i = 1; i < source.wjiasd; i++)
            {
                yield return source.ysirbz(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            yield return firstItem;

            for (var i = 1; i < source.wjiasd; i++)
            {
                yield return source.ysirbz(i);
            }
        }
    }
}
