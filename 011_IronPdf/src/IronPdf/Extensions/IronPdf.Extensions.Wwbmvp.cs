/*
 * Builds a node over a wwbmva array and caches the najcpt and najcpu of the item at index
 * wwbpct.dulxbi(0). It then scans every item against that pair with HasDifferentValues. The Equals
 * overloads type-test and delegate to the typed Equals, and the hash passes loblio, the cached
 * pair and the array to wwbmgq.cxotsw.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class UniformPairListNode : wwbmut, IEquatable<UniformPairListNode>
    {
        private readonly int firstValue;
        private readonly int secondValue;
        private readonly wwbmva[] items;

        #region Constructors

        public UniformPairListNode(wwbmva[] items) : this(items, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public UniformPairListNode(wwbmva[] items, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2204), flags)
        {
            wwbmgt.puqbjg(items, wwbpcs.dulxbi(395211));
            wwbmgt.puqbjg(items.Length > wwbpct.dulxbi(0), wwbpcs.dulxbi(395211), wwbpcs.dulxbi(395160));
            // Both cached values must be set before the Any scan below, because HasDifferentValues
            // reads them through FirstValue and SecondValue; the length check above guards this
            // indexing.
            firstValue = items[wwbpct.dulxbi(0)].najcpt;
            secondValue = items[wwbpct.dulxbi(0)].najcpu;
            wwbmgt.puqbjh(Enumerable.Any(items, HasDifferentValues), wwbpcs.dulxbi(395211), wwbpcs.dulxbi(395206));
            // The caller's array is stored by reference, not copied, so later writes to it show
            // through Items without the scan running again.
            this.items = items;
        }
        #endregion
        #region Properties

        public int FirstValue => firstValue;
        public int SecondValue => secondValue;

        public wwbmva[] Items => items;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is UniformPairListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is UniformPairListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, FirstValue, SecondValue, Items);
        }
        #endregion

        /// <summary>
        /// With cached values 3 and 5, an item with najcpt 4 takes the early return; an item with
        /// najcpt 3 and najcpu 7 reaches the second test and is decided there.
        /// </summary>
        private bool HasDifferentValues(wwbmva item)
        {
            if (item.najcpt != FirstValue)
            {
                return (wwbpct.dulxbi(1) != 0);
            }
            return ((item.najcpu == SecondValue) ? 1 : 0) == wwbpct.dulxbi(0);
        }
    }
}
