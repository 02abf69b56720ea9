/*
 * Reads a flags word and up to two optional values from a wxfapd reader. When gdfpmc is true, only
 * the flags are read, through jmbwkt. Otherwise the flags come from gdfpmf, and an int and then a
 * short are each read only if their bit mask is fully set, so unread values stay null.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxfayz : wxfazt
    {
        private ushort flags;
        private int? intValue;

        private short? shortValue;

        public wxfayz(wxfazt parent, wxfayo owner)
            : base(parent, owner, (wxfazc)(byte)wxfbbf.ohecwr(17))
        {
        }

        protected override void wtvrsw(wxfapd reader)
        {
            // This path returns before either optional read, so sucwnk and sucwnl keep their
            // previous values.
            if (gdfpmc)
            {
                Flags = reader.jmbwkt(wxfbbf.ohecwr(7));
                return;
            }

            Flags = gdfpmf;
            // The int check comes before the short check, and this order is the stream layout:
            // when both masks are set, the int bytes come first.
            if (IsFlagSet((ushort)wxfbbf.ohecwr(6)))
            {
                sucwnk = reader.ReadInt32();
            }

            if (IsFlagSet((ushort)wxfbbf.ohecwr(8)))
            {
                sucwnl = reader.ReadInt16();
            }
        }

        private ushort Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }

        private bool IsFlagSet(ushort flag)
        {
            // True only when every bit of the mask is set in Flags, and a mask of 0 always passes.
            return (Flags & flag) == flag;
        }

        internal int? sucwnk
        {
            get
            {
                return intValue;
            }
            private set
            {
                intValue = value;
            }
        }

        internal short? sucwnl
        {
            get
            {
                return shortValue;
            }
            private set
            {
                shortValue = value;
            }
        }
    }
}
