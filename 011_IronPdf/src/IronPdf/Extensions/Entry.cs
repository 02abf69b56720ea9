/*
 * Entry holds two integers, an Order value, text and a flag. A single shared comparer ranks
 * entries by Order alone and ignores every other field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
    internal class Entry
    {
        public int First;

        public int Second;

        public int Order;
        public string Text;
        public bool Flag;
        private static readonly OrderComparer Comparer = new OrderComparer();

        private class OrderComparer : IComparer<Entry>
        {
            int IComparer<Entry>.Compare(Entry left, Entry right)
            {
                int leftOrder = left.Order;

                int rightOrder = right.Order;

                if (leftOrder > rightOrder)
                    return ofoxdg.ryfcoj(1);

                if (left.Order == right.Order)
                    return ofoxdg.ryfcoj(0);

                // Reached only when the left Order is below the right, as with 2 against 5. The
                // greater and equal cases return values from ofoxdg.ryfcoj instead.
                return -1;
            }
        }
    }
}
