/*
 * Walks an ArrayList with a movable cursor. Next and Previous read the item next to the cursor and
 * record its position, and Remove deletes that recorded item from the caller's own list. Each
 * Remove needs a new Next or Previous before it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class ListIterator
    {
        private readonly ArrayList items;

        private int index;

        /// <summary>
        /// -1 means no item is recorded, so Remove throws.
        /// </summary>
        private int lastIndex = -1;

        public ListIterator(ArrayList list)
        {
            items = list;
        }

        public bool HasNext()
        {
            return (index == items.Count ? 1 : 0) == ofoxdg.ryfcoj(0);
        }

        public object Next()
        {
            object item = items[index];
            int current = index;
            index = current + ofoxdg.ryfcoj(1);
            lastIndex = current;
            return item;
        }

        public object Previous()
        {
            int previousIndex = index - ofoxdg.ryfcoj(1);
            object item = items[previousIndex];
            lastIndex = (index = previousIndex);
            return item;
        }

        public void Remove()
        {
            if (lastIndex == -1)
            {
                throw new InvalidOperationException();
            }
            ArrayList list = items;
            int removeIndex = lastIndex;
            list.RemoveAt(removeIndex);
            // After Next the removed item sat before the cursor, so the cursor shifts back. After
            // Previous the cursor already points at it and stays put.
            if (lastIndex < index)
            {
                index -= ofoxdg.ryfcoj(1);
            }
            lastIndex = -1;
        }
    }
}
