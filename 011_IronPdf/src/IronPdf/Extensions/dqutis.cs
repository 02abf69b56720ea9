/*
 * Holds up to four dqutir entries (source, primary, secondary, tertiary), together with a shared
 * dqutje owner, a level and a state value. The constructors start either empty, as a copy of
 * another instance, or wrapping a single source. dniaef moves from the single-source state to the
 * split state by deriving the secondary and tertiary entries from the source. dniaeh and dniaei
 * place entries into slots by index. ysifil and dniaej push the owner and level down to every
 * present entry, and ysifim writes the entries that the current state selects to a stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutis
        : dquteb, dqutgj, dqutem
    {
        private const int StateSplit = 2;
        private const int StateEmpty = 0;
        private const int StateSingle = 1;

        /// <summary>
        /// Owner handed to every entry this class creates; ysifil replaces it and pushes the new
        /// one to each existing entry.
        /// </summary>
        private dqutje context;
        private dqutir sourceEntry, primaryEntry, secondaryEntry, tertiaryEntry;
        private int level;
        /// <summary>
        /// Compared against rdaihh(1) and rdaihh(2); any other value makes dniaef and ysifim do
        /// nothing.
        /// </summary>
        private int state;

        public dqutis()
            : base(new dqutey(string.Empty), dquyjj.rdaihh(0) != 0)
        {
            state = dquyjj.rdaihh(0);
        }

        /// <summary>
        /// Sets no entries, and state keeps the int default of 0.
        /// </summary>
        public dqutis(dqutje owner, int initialLevel)
            : base(new dqutey(string.Empty), dquyjj.rdaihh(0) != 0)
        {
            this.context = owner;
            level = initialLevel;
        }

        /// <summary>
        /// Copies other's state verbatim, and copies each non-null slot into a new dqutir bound to
        /// this owner, passing a per-slot value of rdaihh(1), (0), (2) or (13).
        /// </summary>
        public dqutis(dqutje owner, dqutis other, int initialLevel)
            : base(new dqutey(string.Empty), dquyjj.rdaihh(0) != 0)
        {
            this.context = owner;
            level = initialLevel;
            state = other.GetState();

            if (other.GetSourceEntry() != null)
                sourceEntry = new dqutir(context, other.GetSourceEntry(), dquyjj.rdaihh(1));

            if (other.GetPrimaryEntry() != null)
                primaryEntry = new dqutir(context, other.GetPrimaryEntry(), dquyjj.rdaihh(0));

            if (other.GetSecondaryEntry() != null)
                secondaryEntry = new dqutir(context, other.GetSecondaryEntry(), dquyjj.rdaihh(2));

            if (other.GetTertiaryEntry() != null)
                tertiaryEntry = new dqutir(context, other.GetTertiaryEntry(), dquyjj.rdaihh(13));

            // The copies are built without a level, so this pushes the current level to all of
            // them.
            dniaej(level);
        }

        public dqutis(dqutje owner, dqutir source, int initialLevel)
            : base(new dqutey(string.Empty), dquyjj.rdaihh(0) != 0)
        {
            this.context = owner;
            level = initialLevel;
            // Wrapped as the only entry; in this state ysifim writes just this entry.
            sourceEntry = new dqutir(owner, source, dquyjj.rdaihh(1));
            sourceEntry.fmraoe(level);
            state = dquyjj.rdaihh(1);
        }

        public dqutis(dqutje owner, dquteb source, int initialLevel)
            : base(new dqutey(string.Empty), dquyjj.rdaihh(0) != 0)
        {
            this.context = owner;
            level = initialLevel;
            state = dquyjj.rdaihh(1);
            sourceEntry = new dqutir(owner, source, initialLevel, dquyjj.rdaihh(1));
            sourceEntry.fmraoe(level);
        }

        protected dqutir GetSourceEntry()
            => sourceEntry;

        protected dqutir GetPrimaryEntry()
            => primaryEntry;

        protected dqutir GetSecondaryEntry()
            => secondaryEntry;

        protected dqutir GetTertiaryEntry()
            => tertiaryEntry;

        protected int GetState()
            => state;

        /// <summary>
        /// With a secondary entry present, the result is whatever rdaihh(1) != 0 gives; without
        /// one, it reports whether a tertiary entry exists.
        /// </summary>
        public bool dniaed()
        {
            if (secondaryEntry == null)
                return tertiaryEntry != null;

            return dquyjj.rdaihh(1) != 0;
        }

        public bool dniaee()
            => primaryEntry != null;

        /// <summary>
        /// In the single state, both derived entries are built from the source and the source is
        /// dropped. In the split state, only the empty secondary or tertiary slots are filled, and
        /// only while a source remains. Any other state changes nothing.
        /// </summary>
        public void dniaef()
        {
            if (state == dquyjj.rdaihh(1))
            {
                state = dquyjj.rdaihh(2);
                secondaryEntry = new dqutir(context, sourceEntry, dquyjj.rdaihh(2));
                secondaryEntry.fmraoe(level);
                tertiaryEntry = new dqutir(context, sourceEntry, dquyjj.rdaihh(13));
                tertiaryEntry.fmraoe(level);
                // Cleared so that ysifim in the split state does not also write the source that
                // was just split.
                sourceEntry = null;
                return;
            }

            if (state != dquyjj.rdaihh(2))
                return;

            if (secondaryEntry == null && sourceEntry != null)
            {
                secondaryEntry = new dqutir(context, sourceEntry, dquyjj.rdaihh(2));
                secondaryEntry.fmraoe(level);
            }

            if (tertiaryEntry == null && sourceEntry != null)
            {
                tertiaryEntry = new dqutir(context, sourceEntry, dquyjj.rdaihh(13));
                tertiaryEntry.fmraoe(level);
            }

            sourceEntry = null;
        }

        /// <summary>
        /// Forces the split state, then stamps the entry with its index, this owner and the level
        /// before storing it. Index 0 goes to primary, 1 to source, 2 to secondary and 4 to
        /// tertiary; other indexes (for example 3) update the entry but store it nowhere.
        /// </summary>
        public void dniaeh(dqutir entry, int index)
        {
            state = dquyjj.rdaihh(2);
            entry.fmraod(index);
            entry.ysifil(context);
            entry.fmraoe(level);

            switch (index)
            {
            case (0):
                primaryEntry = entry;
                break;

            case (1):
                sourceEntry = entry;
                break;

            case (2):
                secondaryEntry = entry;
                break;

            case (4):
                tertiaryEntry = entry;
                break;
            }
        }

        /// <summary>
        /// Same slot mapping as dniaeh, but each entry is built fresh from source with the current
        /// owner, level and index; an unmapped index still switches the state.
        /// </summary>
        public void dniaei(dquteb source, int index)
        {
            state = dquyjj.rdaihh(2);
            switch (index)
            {
            case (0):
                primaryEntry = new dqutir(context, source, level, index);
                break;

            case (1):
                sourceEntry = new dqutir(context, source, level, index);
                break;

            case (2):
                secondaryEntry = new dqutir(context, source, level, index);
                break;

            case (4):
                tertiaryEntry = new dqutir(context, source, level, index);
                break;
            }
        }

        /// <summary>
        /// The argument is ignored.
        /// </summary>
        public void ysifij(bool value)
        {
        }

        public void ysifik(bool value)
        {
        }

        public void ysifil(dqutje owner)
        {
            this.context = owner;

            if (sourceEntry != null)
                sourceEntry.ysifil(context);

            if (primaryEntry != null)
                primaryEntry.ysifil(context);

            if (secondaryEntry != null)
                secondaryEntry.ysifil(context);

            if (tertiaryEntry != null)
                tertiaryEntry.ysifil(context);
        }

        /// <summary>
        /// Stores the level, then applies it to each non-null entry.
        /// </summary>
        public void dniaej(int newLevel)
        {
            this.level = newLevel;

            if (sourceEntry != null)
                sourceEntry.fmraoe(level);

            if (primaryEntry != null)
                primaryEntry.fmraoe(level);

            if (secondaryEntry != null)
                secondaryEntry.fmraoe(level);

            if (tertiaryEntry != null)
                tertiaryEntry.fmraoe(level);
        }

        /// <summary>
        /// The single state writes only the source. The split state writes the present entries in
        /// the order primary, secondary, tertiary, then source.
        /// </summary>
        public void ysifim(Stream output)
        {
            if (state == dquyjj.rdaihh(1))
            {
                sourceEntry.ysifim(output);
                return;
            }

            if (state != dquyjj.rdaihh(2))
                return;

            if (primaryEntry != null)
                primaryEntry.ysifim(output);

            if (secondaryEntry != null)
                secondaryEntry.ysifim(output);

            if (tertiaryEntry != null)
                tertiaryEntry.ysifim(output);

            // A source can still exist here if it was placed at index 1 after the split.
            if (sourceEntry != null)
                sourceEntry.ysifim(output);
        }
    }
}
