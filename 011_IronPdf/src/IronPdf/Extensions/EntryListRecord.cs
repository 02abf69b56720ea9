/*
 * Keeps a non-null array of oqliqj entries on the oqlioo base and compares instances by value.
 * Both constructors end in the one taking oqliod, which refuses a null array. Equals(object) and
 * Equals(oqlioo) cast with as, so any other type, or null, gives false from the typed Equals.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class EntryListRecord : oqlioo, IEquatable<EntryListRecord>
    {
        private readonly oqliqj[] entries;

        public EntryListRecord(oqliqj[] entries)
            : this(entries, default(oqliod))
        {
        }

        public EntryListRecord(oqliqj[] entries, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2207), options)
        {
            if (entries == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(441011));
            }
            this.entries = entries;
        }

        public oqliqj[] Entries => entries;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as EntryListRecord);
        }

        public bool Equals(EntryListRecord other)
        {
            // The cheap null and same-reference checks come before the base comparison and before
            // oqljwl.kueqbd runs on the two arrays.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            return oqljwl.kueqbd(oqljwl.kueqcc(Entries), (oqljwn<oqliqj>)other.Entries);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntryListRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Entries);
        }
    }
}
