/*
 * A cursor over a caller-supplied ArrayList that moves forward and back and can remove the item it
 * last returned. It keeps the list reference, so removals change the caller's list. nrhffi
 * compares the position with the list's count.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class fvdyer
    {
        private readonly ArrayList items;

        private int position;

        /// <summary>
        /// -1 means nothing may be removed: it is the start state and is restored after each
        /// removal.
        /// </summary>
        private int lastReturned = -1;

        public fvdyer(ArrayList items)
        {
            this.items = items;
        }

        public bool nrhffi()
        {
            return (position == items.Count ? 1 : 0) == fvedlp.igfdbs(0);
        }

        public object nrhffj()
        {
            object result = items[position];
            lastReturned = position;
            position += fvedlp.igfdbs(1);
            return result;
        }

        public object nrhffk()
        {
            int num = position - fvedlp.igfdbs(1);
            object result = items[num];
            lastReturned = position = num;
            return result;
        }

        public void nrhffl()
        {
            if (lastReturned == -1)
            {
                // Because a removal resets lastReturned, two removals need a move between them or
                // this throws.
                throw new InvalidOperationException();
            }
            items.RemoveAt(lastReturned);
            // After a forward move the removed item sits before position, so later items shift
            // down and position steps back to stay on the same next item: with [a,b,c], returning
            // a and removing it leaves [b,c] with the cursor on b. After a backward move
            // lastReturned equals position and no shift is needed.
            if (lastReturned < position)
            {
                position -= fvedlp.igfdbs(1);
            }
            lastReturned = -1;
        }
    }
}
