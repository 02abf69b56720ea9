/*
 * Pairs an oqlioe mode with a non-null array of oqliqn entries on the oqlioo base, with value
 * equality over both. The short constructor forwards a default oqliod, and the long one stores the
 * mode before rejecting a null array. Equals checks the base, then the mode, then the entries,
 * which are the same fields GetHashCode combines.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ModeEntriesRecord : oqlioo, IEquatable<ModeEntriesRecord>
    {
        private readonly oqlioe mode;
        private readonly oqliqn[] entries;

        public ModeEntriesRecord(oqlioe mode, oqliqn[] entries)
            : this(mode, entries, default(oqliod))
        {
        }

        public ModeEntriesRecord(oqlioe mode, oqliqn[] entries, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2202), options)
        {
            this.mode = mode;
            if (entries == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(441024));
            }
            this.entries = entries;
        }

        public oqlioe Mode => mode;

        public oqliqn[] Entries => entries;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as ModeEntriesRecord);
        }

        public bool Equals(ModeEntriesRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            // A record with a different mode is unequal without its arrays being compared. The
            // same fields feed GetHashCode, so equal records hash alike.
            if (Mode != other.Mode) return false;
            return oqljwl.kueqbd(oqljwl.kueqcc(Entries), (oqljwn<oqliqn>)other.Entries);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ModeEntriesRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Mode, Entries);
        }
    }
}
