/*
 * Wraps one non-null oqlinm value on the oqlioo base and compares records by that value. The short
 * constructor passes a default oqliod to the full one, which rejects null. All Equals overloads
 * reach the typed Equals, and GetHashCode mixes uykjcl with the value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class SingleValueRecord : oqlioo, IEquatable<SingleValueRecord>
    {
        private readonly oqlinm value;

        public SingleValueRecord(oqlinm value)
            : this(value, default(oqliod))
        {
        }

        public SingleValueRecord(oqlinm value, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2181), options)
        {
            if (value == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(441013));
            }
            this.value = value;
        }

        public oqlinm Value => value;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as SingleValueRecord);
        }

        public bool Equals(SingleValueRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            // Value cannot be null here because the constructor refused a null, so calling its
            // Equals needs no null guard.
            return Value.Equals(other.Value);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SingleValueRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Value);
        }
    }
}
