/*
 * Holds up to four lvmtan entries that share one owner and one level, plus a state value that
 * decides how they are written. The constructors start it empty, copy another instance's entries,
 * or wrap a single entry as firstEntry. avhf and avhi derive the other slots from firstEntry, and
 * the two oiwdtg overloads that take a kind fill a slot directly. ytbnwl and oiwdtg(int) push a
 * new owner or level down to every present entry. ytbnwn writes the entries to a stream in an
 * order chosen by the state.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class lvmtao : lvmsvx, lvmsyf, lvmswi
    {
        /// <summary>
        /// Given to each lvmtan this class creates. ytbnwl replaces it and re-binds every present
        /// entry.
        /// </summary>
        private lvmtba owner;

        private lvmtan firstEntry;

        private lvmtan secondEntry;

        private lvmtan thirdEntry;

        private lvmtan fourthEntry;

        /// <summary>
        /// Only two values are acted on: lvmxrj.dykfqh(1), where firstEntry alone is written, and
        /// lvmxrj.dykfqh(7), where all slots are written. For any other value, ytbnwn, avhf and
        /// avhi do nothing.
        /// </summary>
        private int state;

        private int level;

        private const int KindTwo = 2;

        private const int KindZero = 0;

        private const int KindOne = 1;

        /// <summary>
        /// Leaves owner and all four entries null.
        /// </summary>
        public lvmtao()
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            state = lvmxrj.dykfqh(0);
        }

        public lvmtao(lvmtba owner, int level)
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            this.owner = owner;
            this.level = level;
        }

        /// <summary>
        /// Each slot that is present in source is rebuilt as a new lvmtan bound to the new owner,
        /// and source's state is copied through avhh. The closing oiwdtg(level) call then sets the
        /// level on every rebuilt entry.
        /// </summary>
        public lvmtao(lvmtba owner, lvmtao source, int level)
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            state = source.avhh();
            if (source.avhg() != null)
            {
                firstEntry = new lvmtan(this.owner, source.avhg(), lvmxrj.dykfqh(1));
            }
            if (source.avhj() != null)
            {
                secondEntry = new lvmtan(this.owner, source.avhj(), lvmxrj.dykfqh(0));
            }
            if (source.oiwdti() != null)
            {
                thirdEntry = new lvmtan(this.owner, source.oiwdti(), lvmxrj.dykfqh(7));
            }
            if (source.oiwdtj() != null)
            {
                fourthEntry = new lvmtan(this.owner, source.oiwdtj(), lvmxrj.dykfqh(8));
            }
            oiwdtg(this.level);
        }

        /// <summary>
        /// Wraps a copy of entry as firstEntry and sets the state for single-entry writing.
        /// </summary>
        public lvmtao(lvmtba owner, lvmtan entry, int level)
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            state = lvmxrj.dykfqh(1);
            firstEntry = new lvmtan(owner, entry, lvmxrj.dykfqh(1));
            firstEntry.sletip(this.level);
        }

        /// <summary>
        /// Like the constructor above, but builds firstEntry from a raw lvmsvx together with the
        /// level.
        /// </summary>
        public lvmtao(lvmtba owner, lvmsvx source, int level)
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            state = lvmxrj.dykfqh(1);
            firstEntry = new lvmtan(owner, source, level, lvmxrj.dykfqh(1));
            firstEntry.sletip(this.level);
        }

        /// <summary>
        /// True when fourthEntry exists. If thirdEntry exists, the result instead depends on
        /// lvmxrj.dykfqh(1).
        /// </summary>
        public bool oiwdtg()
        {
            if (thirdEntry != null)
            {
                return lvmxrj.dykfqh(1) != 0;
            }
            if (fourthEntry != null)
            {
                return true;
            }
            return false;
        }

        public bool oiwdth()
        {
            if (secondEntry != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// From the single-entry state, this builds thirdEntry and fourthEntry as copies of
        /// firstEntry, drops firstEntry and moves to the multi-slot state. In the multi-slot state
        /// it only fills whichever of third or fourth is missing, and only if firstEntry still
        /// exists. For example, with first and third set, fourth is copied from first and first is
        /// then cleared. firstEntry is cleared even when nothing was built.
        /// </summary>
        public void avhf()
        {
            if (state == lvmxrj.dykfqh(1))
            {
                state = lvmxrj.dykfqh(7);
                thirdEntry = new lvmtan(owner, firstEntry, lvmxrj.dykfqh(7));
                thirdEntry.sletip(level);
                fourthEntry = new lvmtan(owner, firstEntry, lvmxrj.dykfqh(8));
                fourthEntry.sletip(level);
                firstEntry = null;
                return;
            }
            if (state != lvmxrj.dykfqh(7))
            {
                return;
            }
            if (thirdEntry == null && firstEntry != null)
            {
                thirdEntry = new lvmtan(owner, firstEntry, lvmxrj.dykfqh(7));
                thirdEntry.sletip(level);
            }
            if (fourthEntry == null && firstEntry != null)
            {
                fourthEntry = new lvmtan(owner, firstEntry, lvmxrj.dykfqh(8));
                fourthEntry.sletip(level);
            }
            firstEntry = null;
        }

        /// <summary>
        /// Acts only in the single-entry state. It copies firstEntry into secondEntry but keeps
        /// firstEntry, so ytbnwn then writes second and then first.
        /// </summary>
        public void avhi()
        {
            if (state == lvmxrj.dykfqh(1))
            {
                secondEntry = new lvmtan(owner, firstEntry, lvmxrj.dykfqh(0));
                state = lvmxrj.dykfqh(7);
                secondEntry.sletip(level);
            }
        }

        /// <summary>
        /// Re-tags the given entry with kind, level and owner before it is stored. Kinds 1, 0, 2
        /// and 4 map to the first, second, third and fourth slots. Kind 3 or any other value stores
        /// nothing, yet the state has already switched to multi-slot and the entry has already been
        /// modified.
        /// </summary>
        public void oiwdtg(lvmtan entry, int kind)
        {
            state = lvmxrj.dykfqh(7);
            entry.sletio(kind);
            entry.sletip(level);
            entry.ytbnwl(owner);
            switch (kind)
            {
                default:
                    return;
                case 1:
                    firstEntry = entry;
                    break;
                case 0:
                    secondEntry = entry;
                    break;
                case 2:
                    thirdEntry = entry;
                    break;
                case 4:
                    fourthEntry = entry;
                    break;
                case 3:
                    break;
            }
        }

        /// <summary>
        /// Same slot mapping as the overload above, but each stored entry is newly built from
        /// source.
        /// </summary>
        public void oiwdtg(lvmsvx source, int kind)
        {
            state = lvmxrj.dykfqh(7);
            switch (kind)
            {
                default:
                    return;
                case 1:
                    firstEntry = new lvmtan(owner, source, level, kind);
                    break;
                case 0:
                    secondEntry = new lvmtan(owner, source, level, kind);
                    break;
                case 2:
                    thirdEntry = new lvmtan(owner, source, level, kind);
                    break;
                case 4:
                    fourthEntry = new lvmtan(owner, source, level, kind);
                    break;
                case 3:
                    break;
            }
        }

        public void uwscmy(bool ambe)
        {
        }

        public void uwscmx(bool amat)
        {
        }

        /// <summary>
        /// Owner is set before the entries so that each entry receives the new value.
        /// </summary>
        public void ytbnwl(lvmtba amai)
        {
            owner = amai;
            if (firstEntry != null)
            {
                firstEntry.ytbnwl(owner);
            }
            if (secondEntry != null)
            {
                secondEntry.ytbnwl(owner);
            }
            if (thirdEntry != null)
            {
                thirdEntry.ytbnwl(owner);
            }
            if (fourthEntry != null)
            {
                fourthEntry.ytbnwl(owner);
            }
        }

        /// <summary>
        /// Level is stored first so that entries created later by avhf or avhi use the same value.
        /// </summary>
        public void oiwdtg(int lqh)
        {
            level = lqh;
            if (firstEntry != null)
            {
                firstEntry.sletip(level);
            }
            if (secondEntry != null)
            {
                secondEntry.sletip(level);
            }
            if (thirdEntry != null)
            {
                thirdEntry.sletip(level);
            }
            if (fourthEntry != null)
            {
                fourthEntry.sletip(level);
            }
        }

        /// <summary>
        /// In the single-entry state only firstEntry is written, so firstEntry must be non-null
        /// there. In the multi-slot state the order is second, third, fourth, then first, and any
        /// null slot is skipped.
        /// </summary>
        public virtual void ytbnwn(Stream alzj)
        {
            if (state == lvmxrj.dykfqh(1))
            {
                firstEntry.ytbnwn(alzj);
                return;
            }
            if (state != lvmxrj.dykfqh(7))
            {
                return;
            }
            if (secondEntry != null)
            {
                secondEntry.ytbnwn(alzj);
            }
            if (thirdEntry != null)
            {
                thirdEntry.ytbnwn(alzj);
            }
            if (fourthEntry != null)
            {
                fourthEntry.ytbnwn(alzj);
            }
            if (firstEntry != null)
            {
                firstEntry.ytbnwn(alzj);
            }
        }

        /// <summary>
        /// These protected accessors are what the copying constructor reads from its source
        /// instance.
        /// </summary>
        protected lvmtan avhg()
        {
            return firstEntry;
        }

        protected lvmtan avhj()
        {
            return secondEntry;
        }

        protected lvmtan oiwdti()
        {
            return thirdEntry;
        }

        protected lvmtan oiwdtj()
        {
            return fourthEntry;
        }

        protected int avhh()
        {
            return state;
        }
    }
}
