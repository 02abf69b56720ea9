/*
 * Wraps a single non-null wwbmtr as a node and gives the base class the wwbmuo value built from
 * wwbpct.dulxbi(2181). The object and wwbmut overloads type-test and delegate to
 * Equals(ReferenceNode). That method handles null and identity first, then requires base.Equals
 * before it compares Target. The hash uses loblio and Target.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ReferenceNode : wwbmut, IEquatable<ReferenceNode>
    {
        private readonly wwbmtr target;

        #region Constructors

        public ReferenceNode(wwbmtr target) : this(target, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public ReferenceNode(wwbmtr target, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2181), flags)
        {
            // Rejected at construction because Equals and GetHashCode call into Target without a
            // null check of their own.
            if (target == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(407605));
            }
            this.target = target;
        }
        #endregion
        #region Properties

        public wwbmtr Target => target;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is ReferenceNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public bool Equals(ReferenceNode other)
        {
            if (other == null)
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            if ((object)this == other)
            {
                return (wwbpct.dulxbi(1) != 0);
            }
            // The inherited comparison runs first, so Target.Equals is only reached when the base
            // state already matches.
            if (base.Equals(other))
            {
                return Target.Equals(other.Target);
            }
            return (wwbpct.dulxbi(0) != 0);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ReferenceNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Target);
        }
        #endregion
    }
}
