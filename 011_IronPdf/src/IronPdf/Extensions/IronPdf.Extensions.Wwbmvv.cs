/*
 * Builds a node from a wwbmuj head and a required wwbmws array, passing the base class the wwbmuo
 * value from wwbpct.dulxbi(2202) and the caller's flags. The Equals overloads type-test and
 * delegate to the typed Equals, and the hash passes loblio, Head and Parts to wwbmgq.cxotsw.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class HeadedListNode : wwbmut, IEquatable<HeadedListNode>
    {
        private readonly wwbmuj head;
        private readonly wwbmws[] parts;

        #region Constructors

        public HeadedListNode(wwbmuj head, wwbmws[] parts) : this(head, parts, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public HeadedListNode(wwbmuj head, wwbmws[] parts, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2202), flags)
        {
            // Head is stored before the parts check and is never null-checked, so a null head is
            // accepted while a null parts array throws.
            this.head = head;
            if (parts == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(407712));
            }
            this.parts = parts;
        }
        #endregion
        #region Properties

        public wwbmuj Head => head;

        public wwbmws[] Parts => parts;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is HeadedListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is HeadedListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Head, Parts);
        }
        #endregion
    }
}
