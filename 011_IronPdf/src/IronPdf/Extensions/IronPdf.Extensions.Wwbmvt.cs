/*
 * Wraps a non-null wwbmwq array as a node, giving the base class the wwbmuo value from
 * wwbpct.dulxbi(2208) and the caller's flags. The Equals overloads type-test and delegate to the
 * typed Equals, and the hash passes loblio and Members to wwbmgq.cxotsw.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class MemberListNode : wwbmut, IEquatable<MemberListNode>
    {
        private readonly wwbmwq[] members;

        #region Constructors

        /// <summary>
        /// Defaults the flags to the wwbmui cast of wwbpct.dulxbi(0).
        /// </summary>
        public MemberListNode(wwbmwq[] members) : this(members, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public MemberListNode(wwbmwq[] members, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2208), flags)
        {
            // Only null is rejected; empty arrays pass, and the array is stored without copying.
            if (members == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(407558));
            }
            this.members = members;
        }
        #endregion
        #region Properties

        public wwbmwq[] Members => members;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is MemberListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is MemberListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Members);
        }
        #endregion
    }
}
