/*
 * Holds up to four esytko parts in the sharedPart, firstPart, evenPart and oddPart slots, all tied
 * to one esytlb owner and one level. A mode value decides which slots are in use. The constructors
 * start empty, copy another esytkp, or wrap a single part or content as the shared slot. gvruxp
 * and gvruxq derive the first, even and odd slots from the shared part. gvruxr and gvruxs place a
 * part in a slot chosen by kind. wlwrct and gvruxt pass a new owner or level down to every slot
 * that is set, and ykajhq writes the slots that the mode selects to a stream.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class esytkp : esytfy, esytig, esytgj
    {
        private const int ModeSplit = 2;
        private const int ModeNone = 0;
        private const int ModeShared = 1;

        private esytlb owner;
        private esytko sharedPart;
        private esytko firstPart;
        private esytko evenPart;
        private esytko oddPart;
        private int level;
        private int mode;

        public esytkp()
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            mode = esyylg.vnctql(0);
        }

        /// <summary>
        /// Sets only the owner and level, so no slot is filled and mode keeps the int default of
        /// zero.
        /// </summary>
        public esytkp(esytlb owner, int level)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.owner = owner;
            this.level = level;
        }

        /// <summary>
        /// Builds each copy against the new owner rather than the source's owner; the last argument
        /// passed to each esytko copy is the kind value for that slot.
        /// </summary>
        public esytkp(esytlb owner, esytkp source, int level)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            mode = source.GetMode();
            if (source.GetSharedPart() != null)
            {
                sharedPart = new esytko(this.owner, source.GetSharedPart(), esyylg.vnctql(2));
            }
            if (source.GetFirstPart() != null)
            {
                firstPart = new esytko(this.owner, source.GetFirstPart(), esyylg.vnctql(0));
            }
            if (source.GetEvenPart() != null)
            {
                evenPart = new esytko(this.owner, source.GetEvenPart(), esyylg.vnctql(4));
            }
            if (source.GetOddPart() != null)
            {
                oddPart = new esytko(this.owner, source.GetOddPart(), esyylg.vnctql(1));
            }
            // Runs after every copy exists, so each copied part gets this object's level.
            gvruxt(this.level);
        }

        /// <summary>
        /// Wraps a copy of the given part as the only slot; its level is set right away, because
        /// the copy constructor does not take a level.
        /// </summary>
        public esytkp(esytlb owner, esytko part, int level)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            sharedPart = new esytko(owner, part, esyylg.vnctql(2));
            sharedPart.empujz(this.level);
            mode = esyylg.vnctql(2);
        }

        public esytkp(esytlb owner, esytfy content, int level)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.owner = owner;
            this.level = level;
            sharedPart = new esytko(owner, content, level, esyylg.vnctql(2));
            sharedPart.empujz(this.level);
            mode = esyylg.vnctql(2);
        }

        protected esytko GetSharedPart()
        {
            return sharedPart;
        }

        protected esytko GetFirstPart()
        {
            return firstPart;
        }

        protected esytko GetEvenPart()
        {
            return evenPart;
        }

        protected esytko GetOddPart()
        {
            return oddPart;
        }

        protected int GetMode()
        {
            return mode;
        }

        /// <summary>
        /// If evenPart is null, the result depends only on whether oddPart is set. Otherwise it is
        /// the esyylg.vnctql(2) comparison.
        /// </summary>
        public bool gvruxn()
        {
            if (evenPart == null)
            {
                return oddPart != null;
            }
            return esyylg.vnctql(2) != 0;
        }

        public bool gvruxo()
        {
            return firstPart != null;
        }

        /// <summary>
        /// In the esyylg.vnctql(2) mode, replaces the shared part with separate even and odd copies
        /// of it and switches the mode. In the esyylg.vnctql(4) mode, it fills only the slots that
        /// are still missing. Any other mode makes no change.
        /// </summary>
        public void gvruxp()
        {
            if (mode == esyylg.vnctql(2))
            {
                mode = esyylg.vnctql(4);
                evenPart = new esytko(owner, sharedPart, esyylg.vnctql(4));
                evenPart.empujz(level);
                oddPart = new esytko(owner, sharedPart, esyylg.vnctql(1));
                oddPart.empujz(level);
                // Cleared only after both copies are built, because each copy is made from
                // sharedPart.
                sharedPart = null;
                return;
            }
            if (mode != esyylg.vnctql(4))
            {
                return;
            }
            // Example: after gvruxq has switched the mode while keeping sharedPart, a later call
            // lands here, builds both the even and the odd copy, and then drops the shared part.
            if (evenPart == null && sharedPart != null)
            {
                evenPart = new esytko(owner, sharedPart, esyylg.vnctql(4));
                evenPart.empujz(level);
            }
            if (oddPart == null && sharedPart != null)
            {
                oddPart = new esytko(owner, sharedPart, esyylg.vnctql(1));
                oddPart.empujz(level);
            }
            sharedPart = null;
        }

        /// <summary>
        /// Adds a first-slot copy but leaves sharedPart in place, so a later gvruxp can still
        /// derive the even and odd slots from it.
        /// </summary>
        public void gvruxq()
        {
            if (mode == esyylg.vnctql(2))
            {
                firstPart = new esytko(owner, sharedPart, esyylg.vnctql(0));
                mode = esyylg.vnctql(4);
                firstPart.empujz(level);
            }
        }

        /// <summary>
        /// Takes the given part as-is, not a copy: it re-homes it to this owner and level and tags
        /// it with kind before storing it. A kind outside the four cases still changes the mode and
        /// the part, but fills no slot.
        /// </summary>
        public void gvruxr(esytko part, int kind)
        {
            mode = esyylg.vnctql(4);
            part.wlwrct(owner);
            part.empujz(level);
            part.empujy(kind);
            switch (kind)
            {
                case 1:
                    sharedPart = part;
                    break;
                case 0:
                    firstPart = part;
                    break;
                case 2:
                    evenPart = part;
                    break;
                case 4:
                    oddPart = part;
                    break;
            }
        }

        /// <summary>
        /// Unlike gvruxr, builds a new esytko from the content. An unknown kind still switches the
        /// mode but stores nothing.
        /// </summary>
        public void gvruxs(esytfy content, int kind)
        {
            mode = esyylg.vnctql(4);
            switch (kind)
            {
                case 1:
                    sharedPart = new esytko(owner, content, level, kind);
                    return;
                case 0:
                    firstPart = new esytko(owner, content, level, kind);
                    return;
                case 2:
                    evenPart = new esytko(owner, content, level, kind);
                    return;
                case 4:
                    oddPart = new esytko(owner, content, level, kind);
                    return;
                default:
                    return;
            }
        }

        public void xxnfmc(bool chtw)
        {
        }

        public void xxnfmd(bool chuh)
        {
        }

        /// <summary>
        /// Passes the new owner down to every slot that is set, so each part and its container keep
        /// the same owner.
        /// </summary>
        public void wlwrct(esytlb newOwner)
        {
            owner = newOwner;
            if (sharedPart != null)
            {
                sharedPart.wlwrct(owner);
            }
            if (firstPart != null)
            {
                firstPart.wlwrct(owner);
            }
            if (evenPart != null)
            {
                evenPart.wlwrct(owner);
            }
            if (oddPart != null)
            {
                oddPart.wlwrct(owner);
            }
        }

        /// <summary>
        /// Passes the new level down to every slot that is set.
        /// </summary>
        public void gvruxt(int newLevel)
        {
            level = newLevel;
            if (sharedPart != null)
            {
                sharedPart.empujz(level);
            }
            if (firstPart != null)
            {
                firstPart.empujz(level);
            }
            if (evenPart != null)
            {
                evenPart.empujz(level);
            }
            if (oddPart != null)
            {
                oddPart.empujz(level);
            }
        }

        /// <summary>
        /// In the esyylg.vnctql(2) mode, only the shared part is written, so sharedPart must be
        /// set. The constructors and gvruxq keep it set while they leave this mode in place, and
        /// gvruxp clears it only after switching the mode. In any mode other than these two,
        /// nothing is written.
        /// </summary>
        public void ykajhq(Stream stream)
        {
            if (mode == esyylg.vnctql(2))
            {
                sharedPart.ykajhq(stream);
                return;
            }
            if (mode != esyylg.vnctql(4))
            {
                return;
            }
            // Writes the slots that are set in a fixed order: first, even, odd, then shared.
            if (firstPart != null)
            {
                firstPart.ykajhq(stream);
            }
            if (evenPart != null)
            {
                evenPart.ykajhq(stream);
            }
            if (oddPart != null)
            {
                oddPart.ykajhq(stream);
            }
            if (sharedPart != null)
            {
                sharedPart.ykajhq(stream);
            }
        }
    }
}
