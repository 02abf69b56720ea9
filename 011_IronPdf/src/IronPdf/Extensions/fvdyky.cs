/*
 * Keeps up to four fvdykx parts in slots keyed by kind codes: 0 for first, 1 for default, 2 for
 * even and 4 for odd. It also tracks whether only the default part is used or several parts are.
 * Constructors either copy another instance's parts or wrap one part or content as the default in
 * single mode. ypgkcx and ypgkcy then derive copies from the default and switch to multiple mode,
 * while ypgkcz and ypgkda fill slots directly. Owner and index are stamped on every held part, so
 * yprnwx and ypgkdb push changes down, and yprnwy writes parts to a stream according to the mode.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class fvdyky : fvdygh, fvdyip, fvdygs
    {
        /// <summary>
        /// ModeNone writes nothing, ModeSingle writes only defaultPart, and ModeMultiple writes
        /// whichever slots are set.
        /// </summary>
        private const int ModeMultiple = 2;
        private const int ModeNone = 0;
        private const int ModeSingle = 1;
        private fvdylk owner;
        private fvdykx defaultPart;
        private fvdykx firstPart;
        private fvdykx evenPart;
        private fvdykx oddPart;
        /// <summary>
        /// Change this only through ypgkdb, which also stamps the new value on each held part.
        /// </summary>
        private int index;
        private int mode;

        public fvdyky()
            : base(new fvdyhe(string.Empty), false)
        {
            mode = ModeNone;
        }

        /// <summary>
        /// mode keeps its default value of 0, which is ModeNone, so ypgkcx, ypgkcy and yprnwy do
        /// nothing until ypgkcz or ypgkda switch the mode.
        /// </summary>
        public fvdyky(fvdylk owner, int index)
            : base(new fvdyhe(string.Empty), false)
        {
            this.owner = owner;
            this.index = index;
        }

        /// <summary>
        /// Each non-null slot of source is copied with the kind code of that slot, and the mode is
        /// carried over. The closing ypgkdb call sets this instance's index on every copy.
        /// </summary>
        public fvdyky(fvdylk owner, fvdyky source, int index)
            : base(new fvdyhe(string.Empty), false)
        {
            this.owner = owner;
            this.index = index;
            mode = source.GetMode();

            if (source.GetDefaultPart() != null)
            {
                defaultPart = new fvdykx(this.owner, source.GetDefaultPart(), 1);
            }

            if (source.GetFirstPart() != null)
            {
                firstPart = new fvdykx(this.owner, source.GetFirstPart(), 0);
            }

            if (source.GetEvenPart() != null)
            {
                evenPart = new fvdykx(this.owner, source.GetEvenPart(), 2);
            }

            if (source.GetOddPart() != null)
            {
                oddPart = new fvdykx(this.owner, source.GetOddPart(), 4);
            }

            ypgkdb(this.index);
        }

        /// <summary>
        /// The part is copied into the default slot (kind 1) and then given this index through
        /// afkupi.
        /// </summary>
        public fvdyky(fvdylk owner, fvdykx part, int index)
            : base(new fvdyhe(string.Empty), false)
        {
            this.owner = owner;
            defaultPart = new fvdykx(owner, part, 1);
            mode = ModeSingle;
            this.index = index;
            defaultPart.afkupi(this.index);
        }

        public fvdyky(fvdylk owner, fvdygh content, int index)
            : base(new fvdyhe(string.Empty), false)
        {
            this.owner = owner;
            // Unlike the part overload, the index is passed into the fvdykx constructor, and
            // afkupi still runs afterwards.
            defaultPart = new fvdykx(owner, content, index, 1);
            mode = ModeSingle;
            this.index = index;
            defaultPart.afkupi(this.index);
        }

        protected fvdykx GetDefaultPart()
        {
            return defaultPart;
        }

        protected fvdykx GetFirstPart()
        {
            return firstPart;
        }

        protected fvdykx GetEvenPart()
        {
            return evenPart;
        }

        protected fvdykx GetOddPart()
        {
            return oddPart;
        }

        protected int GetMode()
        {
            return mode;
        }

        public bool ypgkcv()
        {
            return evenPart != null || oddPart != null;
        }

        public bool ypgkcw()
        {
            return firstPart != null;
        }

        /// <summary>
        /// Example: in single mode with default D, the default is split into an even copy (kind 2)
        /// and an odd copy (kind 4). defaultPart is then cleared and mode becomes ModeMultiple.
        /// </summary>
        public void ypgkcx()
        {
            if (mode == ModeSingle)
            {
                mode = ModeMultiple;
                evenPart = new fvdykx(owner, defaultPart, 2);
                evenPart.afkupi(index);
                oddPart = new fvdykx(owner, defaultPart, 4);
                oddPart.afkupi(index);
                defaultPart = null;
                return;
            }

            if (mode != ModeMultiple)
            {
                return;
            }

            // In multiple mode only empty even or odd slots are filled from the default. Existing
            // ones are kept, and the default is dropped either way.
            if (evenPart == null && defaultPart != null)
            {
                evenPart = new fvdykx(owner, defaultPart, 2);
                evenPart.afkupi(index);
            }

            if (oddPart == null && defaultPart != null)
            {
                oddPart = new fvdykx(owner, defaultPart, 4);
                oddPart.afkupi(index);
            }

            defaultPart = null;
        }

        /// <summary>
        /// Works only from single mode. It adds a copy of the default as the first part and keeps
        /// the default, so calling ypgkcy and then ypgkcx leaves first, even and odd with no
        /// default.
        /// </summary>
        public void ypgkcy()
        {
            if (mode != ModeSingle)
            {
                return;
            }

            mode = ModeMultiple;
            firstPart = new fvdykx(owner, defaultPart, 0);
            firstPart.afkupi(index);
        }

        public void ypgkcz(fvdykx part, int kind)
        {
            // The mode switches even when kind is not 0, 1, 2 or 4. A part with such a kind is
            // re-owned and stamped but stored in no slot.
            mode = ModeMultiple;
            part.yprnwx(owner);
            part.afkuph(kind);
            part.afkupi(index);
            switch (kind)
            {
                case 0:
                    firstPart = part;
                    break;
                case 1:
                    defaultPart = part;
                    break;
                case 2:
                    evenPart = part;
                    break;
                case 4:
                    oddPart = part;
                    break;
            }
        }

        public void ypgkda(fvdygh content, int kind)
        {
            // The slot for kind is replaced with a new part built from content. Owner and index go
            // in through the constructor rather than by the calls used in ypgkcz.
            mode = ModeMultiple;
            switch (kind)
            {
                case 0:
                    firstPart = new fvdykx(owner, content, index, kind);
                    break;
                case 1:
                    defaultPart = new fvdykx(owner, content, index, kind);
                    break;
                case 2:
                    evenPart = new fvdykx(owner, content, index, kind);
                    break;
                case 4:
                    oddPart = new fvdykx(owner, content, index, kind);
                    break;
            }
        }

        public void ypgkdc(bool value)
        {
        }

        public void ypgkdd(bool value)
        {
        }

        /// <summary>
        /// The owner is propagated to every non-null slot, so all parts share it.
        /// </summary>
        public void yprnwx(fvdylk newOwner)
        {
            owner = newOwner;

            if (defaultPart != null)
            {
                defaultPart.yprnwx(owner);
            }

            if (firstPart != null)
            {
                firstPart.yprnwx(owner);
            }

            if (evenPart != null)
            {
                evenPart.yprnwx(owner);
            }

            if (oddPart != null)
            {
                oddPart.yprnwx(owner);
            }
        }

        public void ypgkdb(int newIndex)
        {
            index = newIndex;

            if (defaultPart != null)
            {
                defaultPart.afkupi(index);
            }

            if (firstPart != null)
            {
                firstPart.afkupi(index);
            }

            if (evenPart != null)
            {
                evenPart.afkupi(index);
            }

            if (oddPart != null)
            {
                oddPart.afkupi(index);
            }
        }

        /// <summary>
        /// The constructors that set ModeSingle also create defaultPart, which this branch relies
        /// on.
        /// </summary>
        public void yprnwy(Stream stream)
        {
            if (mode == ModeSingle)
            {
                defaultPart.yprnwy(stream);
                return;
            }

            if (mode != ModeMultiple)
            {
                return;
            }

            // Slots are written in the fixed order first, even, odd, default, and empty slots are
            // skipped.
            if (firstPart != null)
            {
                firstPart.yprnwy(stream);
            }

            if (evenPart != null)
            {
                evenPart.yprnwy(stream);
            }

            if (oddPart != null)
            {
                oddPart.yprnwy(stream);
            }

            if (defaultPart != null)
            {
                defaultPart.yprnwy(stream);
            }
        }
    }
}
