/*
 * Walks an ArrayList forward and backward and remembers the element last returned, so that element
 * can be removed without the cursor losing its place.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    sealed internal class ListCursor
    {
        readonly ArrayList items;
        int position;
        /// <summary>
        /// Index of the element last returned by Next or Previous; -1 means none, which makes
        /// Remove throw.
        /// </summary>
        int lastIndex = -1;
        public ListCursor(ArrayList list)
        {
            items = list;
        }
        public bool HasNext() => (position == items.Count ? 1 : 0) == xmuzqi.dmgoao(0);
        public object Next()
        {
            var result = items[position]; int seq = position;
            position = seq + xmuzqi.dmgoao(1);
            lastIndex = seq;
            return result;
        }
        public object Previous()
        {
            var index = position - (xmuzqi.dmgoao(1)); var result = items[index]; position = lastIndex = index;
            return result;
        }
        public void Remove()
        {
            if (lastIndex == -1)
                throw new InvalidOperationException();
            items.RemoveAt(lastIndex);
            // Removing an element before the cursor shifts later items down, so position moves
            // back to stay on the same next element.
            if (lastIndex < position)
                position -= (xmuzqi.dmgoao(1));
            lastIndex = -1;
        }
    }
}
