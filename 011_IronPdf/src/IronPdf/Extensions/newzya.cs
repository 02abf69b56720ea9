/*
 * Groups up to four newzxz entries in named slots and writes them to a stream according to a state
 * code. In state 2 only sharedEntry is written; in state 5 every non-null slot is written; any
 * other state writes nothing. yoc moves state 2 to state 5 by deriving kind-5 and kind-1 entries
 * from sharedEntry and then dropping it. The cqtsud(entry, kind) overloads fill one slot and force
 * state 5. Owner and setting changes are pushed down to every non-null entry so the slots stay
 * consistent with this object.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzya : newztj, newzvr, newztu
    {
        /// <summary>
        /// Only 2 and 5 change what ytkdje writes; 0 and any other value make it write nothing.
        /// </summary>
        private const int StateShared = 2;
        private const int StateNone = 0;
        private const int StateSplit = 5;
        private newzym owner;
        private newzxz sharedEntry;
        private newzxz kindZeroEntry;
        private newzxz kindFiveEntry;
        private newzxz kindOneEntry;
        /// <summary>
        /// Passed to each entry through lcnopr in the constructors, in yoc, in cqtsud(int) and when
        /// an entry is attached.
        /// </summary>
        private int setting;
        private int state;

        public newzya() : base(new newzug(""), false)
        {
            this.state = StateNone;
        }

        /// <summary>
        /// state keeps its default of 0 here, so nothing is written until a cqtsud(entry, kind)
        /// overload sets state 5.
        /// </summary>
        public newzya(newzym owner, int setting) : base(new newzug(""), false)
        {
            this.owner = owner;
            this.setting = setting;
        }

        /// <summary>
        /// Copies source's state and wraps each non-null slot of source in a new entry bound to
        /// this owner. The kind codes 2, 0, 5 and 1 go to the shared, kind-zero, kind-five and
        /// kind-one slots. The final cqtsud(setting) call applies this setting to all the copies.
        /// </summary>
        public newzya(newzym owner, newzya source, int setting) : base(new newzug(""), false)
        {
            this.owner = owner;
            this.state = source.yoa();
            this.setting = setting;
            if (source.cqtsud() != null)
                this.sharedEntry = new newzxz(this.owner, source.cqtsud(), 2);
            if (source.cqtsue() != null)
                this.kindZeroEntry = new newzxz(this.owner, source.cqtsue(), 0);
            if (source.cqtsuf() != null)
                this.kindFiveEntry = new newzxz(this.owner, source.cqtsuf(), 5);
            if (source.cqtsug() != null)
                this.kindOneEntry = new newzxz(this.owner, source.cqtsug(), 1);
            this.cqtsud(this.setting);
        }

        /// <summary>
        /// Starts in state 2 with a single kind-2 entry, so ytkdje writes just that entry until yoc
        /// runs.
        /// </summary>
        public newzya(newzym owner, newzxz source, int setting) : base(new newzug(""), false)
        {
            this.owner = owner;
            this.setting = setting;
            this.state = StateShared;
            this.sharedEntry = new newzxz(owner, source, 2);
            this.sharedEntry.lcnopr(this.setting);
        }

        public newzya(newzym owner, newztj source, int setting) : base(new newzug(""), false)
        {
            this.owner = owner;
            this.setting = setting;
            this.state = StateShared;
            this.sharedEntry = new newzxz(owner, source, setting, 2);
            this.sharedEntry.lcnopr(this.setting);
        }

        protected newzxz cqtsud()
        {
            return this.sharedEntry;
        }

        protected newzxz cqtsue()
        {
            return this.kindZeroEntry;
        }

        protected newzxz cqtsuf()
        {
            return this.kindFiveEntry;
        }

        protected newzxz cqtsug()
        {
            return this.kindOneEntry;
        }

        protected int yoa()
        {
            return this.state;
        }

        /// <summary>
        /// True once yoc has run, or once a cqtsud overload has filled slot kind 2 or kind 4.
        /// </summary>
        public bool yob()
        {
            return this.kindFiveEntry != null || this.kindOneEntry != null;
        }

        public bool yod()
        {
            return this.kindZeroEntry != null;
        }

        /// <summary>
        /// In state 2, replaces sharedEntry with two new entries built from it, of kinds 5 and 1,
        /// and moves to state 5. Example: after the owner/newzxz constructor, yoc leaves
        /// kindFiveEntry and kindOneEntry set and sharedEntry null.
        /// </summary>
        public void yoc()
        {
            if (this.state == StateShared)
            {
                this.state = StateSplit;
                this.kindFiveEntry = new newzxz(this.owner, this.sharedEntry, 5);
                this.kindFiveEntry.lcnopr(this.setting);
                this.kindOneEntry = new newzxz(this.owner, this.sharedEntry, 1);
                this.kindOneEntry.lcnopr(this.setting);
                this.sharedEntry = null;
                return;
            }

            // In state 5, only the empty kind-five and kind-one slots are filled from sharedEntry.
            // This happens only if sharedEntry is present, for instance one set through kind 1.
            // sharedEntry is cleared either way.
            if (this.state != StateSplit)
                return;

            if (this.kindFiveEntry == null && this.sharedEntry != null)
            {
                this.kindFiveEntry = new newzxz(this.owner, this.sharedEntry, 5);
                this.kindFiveEntry.lcnopr(this.setting);
            }

            if (this.kindOneEntry == null && this.sharedEntry != null)
            {
                this.kindOneEntry = new newzxz(this.owner, this.sharedEntry, 1);
                this.kindOneEntry.lcnopr(this.setting);
            }

            this.sharedEntry = null;
        }

        /// <summary>
        /// Binds the entry to this owner and setting and stamps it with kind before storing it.
        /// Kind 1 goes to sharedEntry, 0 to kindZeroEntry, 2 to kindFiveEntry and 4 to
        /// kindOneEntry. Any other kind stores nothing, but state is still 5 and the entry has
        /// already been changed.
        /// </summary>
        public void cqtsud(newzxz entry, int kind)
        {
            this.state = StateSplit;
            entry.vwolhm(this.owner);
            entry.lcnopr(this.setting);
            entry.lcnopq(kind);
            switch (kind)
            {
                case 1:
                    this.sharedEntry = entry;
                    return;
                case 0:
                    this.kindZeroEntry = entry;
                    return;
                case 2:
                    this.kindFiveEntry = entry;
                    return;
                case 4:
                    this.kindOneEntry = entry;
                    return;
            }
        }

        /// <summary>
        /// Uses the same kind-to-slot mapping, but builds a new entry from source using the current
        /// setting.
        /// </summary>
        public void cqtsud(newztj source, int kind)
        {
            this.state = StateSplit;
            switch (kind)
            {
                case 1:
                    this.sharedEntry = new newzxz(this.owner, source, this.setting, kind);
                    return;
                case 0:
                    this.kindZeroEntry = new newzxz(this.owner, source, this.setting, kind);
                    return;
                case 2:
                    this.kindFiveEntry = new newzxz(this.owner, source, this.setting, kind);
                    return;
                case 4:
                    this.kindOneEntry = new newzxz(this.owner, source, this.setting, kind);
                    return;
            }
        }

        public void vwolhk(bool vpg)
        {
        }

        public void vwolhl(bool vpr)
        {
        }

        /// <summary>
        /// Replaces the owner and rebinds every non-null slot, so the entries follow the new owner.
        /// </summary>
        public void vwolhm(newzym vqc)
        {
            this.owner = vqc;
            if (this.sharedEntry != null)
                this.sharedEntry.vwolhm(this.owner);
            if (this.kindZeroEntry != null)
                this.kindZeroEntry.vwolhm(this.owner);
            if (this.kindFiveEntry != null)
                this.kindFiveEntry.vwolhm(this.owner);
            if (this.kindOneEntry != null)
                this.kindOneEntry.vwolhm(this.owner);
        }

        public void cqtsud(int mse)
        {
            this.setting = mse;
            if (this.sharedEntry != null)
                this.sharedEntry.lcnopr(this.setting);
            if (this.kindZeroEntry != null)
                this.kindZeroEntry.lcnopr(this.setting);
            if (this.kindFiveEntry != null)
                this.kindFiveEntry.lcnopr(this.setting);
            if (this.kindOneEntry != null)
                this.kindOneEntry.lcnopr(this.setting);
        }

        /// <summary>
        /// In state 5 the order is kind zero, kind five, kind one, then shared. Example: after yoc,
        /// the kind-five entry is written, then the kind-one entry.
        /// </summary>
        public virtual void ytkdje(Stream vrh)
        {
            if (this.state == StateShared)
            {
                this.sharedEntry.ytkdje(vrh);
                return;
            }

            if (this.state != StateSplit)
                return;

            if (this.kindZeroEntry != null)
                this.kindZeroEntry.ytkdje(vrh);
            if (this.kindFiveEntry != null)
                this.kindFiveEntry.ytkdje(vrh);
            if (this.kindOneEntry != null)
                this.kindOneEntry.ytkdje(vrh);
            if (this.sharedEntry != null)
                this.sharedEntry.ytkdje(vrh);
        }
    }
}
