/*
 * Sorts items by their Order field and pairs an item with a name. The nested comparer ranks items
 * by Order alone, and NamedItem formats the pair as text.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class OrderedItem
    {
        private static readonly OrderComparer Comparer = new OrderComparer();
        public int First = 0;
        public int Second = 0;
        public int Order = 0;
        public string Text;
        public bool Flag = false;

        private class OrderComparer : IComparer<OrderedItem>
        {
            /// <summary>
            /// Ranks by Order only and ignores First, Second, Text and Flag; when left's Order is
            /// the lower one it returns -1, and otherwise the result comes from wwbpct.dulxbi.
            /// </summary>
            int IComparer<OrderedItem>.Compare(OrderedItem left, OrderedItem right)
            {
                int x = left.Order;
                int y = right.Order;
                if (x > y) return wwbpct.dulxbi(1);
                if (left.Order == right.Order) return wwbpct.dulxbi(0);
                return -1;
            }
        }
    }

    internal struct NamedItem
    {
        public readonly string Name;
        public readonly OrderedItem Item;

        public NamedItem(string name, OrderedItem item)
        {
            Name = name;
            Item = item;
        }

        public override string ToString() => Name + (Item != null ? $";{Item}" : null);
    }
}
