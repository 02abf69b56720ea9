/*
 * Wraps an array of wwboes items as a wwbmut node. It passes a fixed wwbmuo kind and optional
 * flags to the base and rejects a null array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ListNode : 
    wwbmut,
    IEquatable<ListNode>
    {
        private readonly wwboes[] items;

        public ListNode(wwboes[] basis)
          : this(basis, (wwbmui) wwbpct.dulxbi(0))
        {
        }

        public ListNode(wwboes[] basis, wwbmui flags)
          : base((wwbmuo) wwbpct.dulxbi(2189), flags)
        {
            if (basis == null)
            {
                throw new ArgumentNullException("basis");
            }
            // The array is stored as given and Items returns it, so edits made by either side are
            // shared.
            this.items = basis;
        }

        public wwboes[] Items
        {
            get
            {
                return this.items;
            }
        }

        public bool Equals(ListNode other) => this.Equals((wwbmut) other);
    }
}
