/*
 * Walks an ArrayList forwards and backwards with a cursor. It remembers the index of the last
 * element returned, so that Remove can delete that element and keep the cursor aligned with the
 * items that remain. Remove needs a fresh Next or Previous call before each use.
 */
using System;
using System.Collections;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class ArrayListIterator.
    /// </summary>
    #pragma warning disable 1591
    internal sealed class ArrayListIterator
    {
        private readonly ArrayList list;
        private int cursor;
        /// <summary>
        /// The value -1 means no element can be removed. Next or Previous sets it, and Remove
        /// clears it.
        /// </summary>
        private int lastIndex = -1;
        public ArrayListIterator(ArrayList list)
        {
            this.list = list;
        }
        public bool HasNext()
        {
            return (cursor == list.Count ? 1 : 0) == wxfbbf.ohecwr(0);
        }
        public object Next()
        {
            object item = list[cursor];
            int index = cursor;
            cursor = index + wxfbbf.ohecwr(1);
            lastIndex = index;
            return item;
        }
        public object Previous()
        {
            int index = cursor - wxfbbf.ohecwr(1);
            object item = list[index];
            // Previous sets lastIndex to the new cursor, so a following Remove deletes that
            // element without moving the cursor.
            lastIndex = cursor = index;
            return item;
        }
        public void Remove()
        {
            if (lastIndex == -1)
            {
                throw new InvalidOperationException();
            }

            list.RemoveAt(lastIndex);
            // Removing an element before the cursor shifts the later items down, so the cursor
            // steps back to keep pointing at the same next item.
            if (lastIndex < cursor)
            {
                cursor -= wxfbbf.ohecwr(1);
            }

            lastIndex = -1;
        }
    }
    #pragma warning restore 1591
}
