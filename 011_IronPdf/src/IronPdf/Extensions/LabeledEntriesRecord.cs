/*
 * Couples an array of oqliqh entries with an id, a name, a description and a count, and compares
 * all of them by value. Each shown constructor fills in the missing arguments, using id 0, a null
 * name and a null description, and default(oqliod) when no options are given, then hands
 * everything to a five-argument constructor. The typed Equals checks the base first, then each
 * scalar field, then the entries. GetHashCode mixes the same fields with uykjcl, so equal records
 * hash alike.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class LabeledEntriesRecord : oqlioo, IEquatable<LabeledEntriesRecord>
    {
        private readonly int id;
        private readonly string name;
        private readonly string description;
        private readonly int valueCount;
        private readonly oqliqh[] entries;

        public LabeledEntriesRecord(oqliqh[] entries)
            : this(0, null, null, entries, default(oqliod))
        {
        }

        public LabeledEntriesRecord(string name, string description, oqliqh[] entries)
            : this(0, name, description, entries, default(oqliod))
        {
        }

        public LabeledEntriesRecord(int id, string name, string description, oqliqh[] entries)
            : this(id, name, description, entries, default(oqliod))
        {
        }

        public LabeledEntriesRecord(oqliqh[] entries, oqliod options)
            : this(0, null, null, entries, options)
        {
        }

        public LabeledEntriesRecord(string name, string description, oqliqh[] entries, oqliod options)
            : this(0, name, description, entries, options)
        {
        }

        public int Id => id;

        public string Name => name;

        public string Description => description;

        public int ValueCount => valueCount;

        public oqliqh[] Entries => entries;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as LabeledEntriesRecord);
        }

        public bool Equals(LabeledEntriesRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            if (Id != other.Id) return false;
            // String != compares by content, so two null names count as equal, while a null name
            // differs from an empty one.
            if (Name != other.Name) return false;
            if (Description != other.Description) return false;
            if (ValueCount != other.ValueCount) return false;
            // The entries are compared last, after the cheaper scalar checks have had the chance
            // to return false.
            return oqljwl.kueqbd(oqljwl.kueqcc(Entries), (oqljwn<oqliqh>)other.Entries);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LabeledEntriesRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Id, Name, Description, ValueCount, Entries);
        }
    }
}
