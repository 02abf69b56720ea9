/*
 * Holds a non-null array of oqliql elements on top of the oqlioo base and gives it value equality.
 * The one-argument constructor passes a default oqliod to the two-argument one, which rejects a
 * null array. Every Equals overload funnels into the typed Equals, and GetHashCode combines the
 * base's uykjcl with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ElementListRecord : oqlioo, IEquatable<ElementListRecord>
    {
        private readonly oqliql[] elements;

        public ElementListRecord(oqliql[] elements)
            : this(elements, default(oqliod))
        {
        }

        public ElementListRecord(oqliql[] elements, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2208), options)
        {
            // Only null is rejected. An empty array is stored as is, and the field keeps the
            // caller's array reference.
            if (elements == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(440998));
            }
            this.elements = elements;
        }

        public oqliql[] Elements => elements;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as ElementListRecord);
        }

        public bool Equals(ElementListRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            return oqljwl.kueqbd(oqljwl.kueqcc(Elements), (oqljwn<oqliql>)other.Elements);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ElementListRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Elements);
        }
    }
}
