/*
 * Wraps an array of tmlcmj items as a tmlcks value whose base kind comes from tmless.cilcdv(5229).
 * Equality needs base.Equals plus an array comparison done through tmldsp helpers, and the hash is
 * built from bvkcsw and the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmlcln : tmlcks, IEquatable<tmlcln>
    {
        readonly tmlcmj[] items;

        public tmlcln(tmlcmj[] items) : this(items, default(tmlckh))
        {
        }

        public tmlcln(tmlcmj[] items, tmlckh origin) : base((tmlckn)tmless.cilcdv(5229), origin)
        {
            // A null array is rejected with ArgumentNullException; an empty array is accepted.
            if (items == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(645578));
            }

            // Keeps the caller's array instance, and dtxbun returns that same instance, so writes
            // through either reference are seen here.
            this.items = items;
        }

        public tmlcmj[] dtxbun
        {
            get
            {
                return items;
            }
        }

        public override bool Equals(tmlcks other)
        {
            tmlcln otherCompositeValue = other as tmlcln;
            return otherCompositeValue != null && Equals(otherCompositeValue);
        }

        public bool Equals(tmlcln other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals(other))
            {
                return false;
            }

            // What counts as equal arrays is decided by tmldsp.kqjuzi and tmldsp.kqjuyj, not by
            // comparing the two references.
            return tmldsp.kqjuyj(tmldsp.kqjuzi(dtxbun), other.dtxbun);
        }

        public override bool Equals(object obj)
        {
            tmlcln otherCompositeValue = obj as tmlcln;
            return otherCompositeValue != null && Equals(otherCompositeValue);
        }

        public override int GetHashCode()
        {
            return tmlbwp.ufyapa<tmlckn, tmlcmj[]>(bvkcsw, dtxbun);
        }
    }
}
