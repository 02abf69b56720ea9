/*
 * Holds a fixed array of lmbwas items as a node, passing lmbyhb.ykscjw(2205) cast to lmbvyw to the
 * base. The constructor rejects a null array. The untyped Equals overloads send only ListNode
 * arguments on to the typed comparison, and the hash mixes fmdgiu with Items.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ListNode : lmbvzb, System.IEquatable<ListNode>
    {
        private readonly lmbwas[] items;

        public ListNode(lmbwas[] items) : this(items, (lmbvyq)lmbyhb.ykscjw(0))
        {
        }

        /// <summary>
        /// The array reference is kept as passed, not copied, so later changes by the caller show
        /// through Items.
        /// </summary>
        public ListNode(lmbwas[] items, lmbvyq flags) : base((lmbvyw)lmbyhb.ykscjw(2205), flags)
        {
            lmbwas[] checkedItems;
            if (items != null)
            {
                checkedItems = items;
            }
            else
            {
                throw new System.ArgumentNullException(lmbyha.ykscjw(439597));
            }
            this.items = checkedItems;
        }

        public lmbwas[] Items => items;

        public override bool Equals(lmbvzb other)
        {
            return other is ListNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        public override bool Equals(object obj)
        {
            return obj is ListNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        public override int GetHashCode()
        {
            return lmbvky.blekkc(fmdgiu, Items);
        }
    }
}
