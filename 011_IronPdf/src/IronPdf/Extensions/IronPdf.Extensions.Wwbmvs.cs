/*
 * Wraps a non-null wwbmwo array as a node, giving the base class the wwbmuo value from
 * wwbpct.dulxbi(2207) and the caller's flags. The wwbmut and object Equals overloads type-test and
 * hand off to the typed Equals. Hashing passes loblio and Elements to wwbmgq.cxotsw.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class ElementListNode : wwbmut, IEquatable<ElementListNode>
    {
        private readonly wwbmwo[] elements;

        #region Constructors

        public ElementListNode(wwbmwo[] elements) : this(elements, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public ElementListNode(wwbmwo[] elements, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2207), flags)
        {
            // Only a null array is rejected; an empty array or null elements inside it are
            // accepted, and the array is kept by reference.
            if (elements == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(407603));
            }
            this.elements = elements;
        }
        #endregion
        #region Properties

        public wwbmwo[] Elements => elements;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is ElementListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ElementListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Elements);
        }
        #endregion
    }
}
