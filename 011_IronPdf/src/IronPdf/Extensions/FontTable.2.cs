/*
 * Base for parsed font tables: it ties a table object to its directory entry and points that entry
 * back at the table. A new entry is created when the font is null or has no entry under the tag.
 * Cloning copies the fields shallowly and re-points the entry, and Update and Write are empty
 * virtual methods that subclasses override.
 */
using System;

namespace IronPdf.Extensions
{
    internal class FontTable : ICloneable
    {
        internal jbzacv font;
        public jbzads Entry;

        public FontTable(jbzacv font, string tag)
        {
            this.font = font;
            if (font == null
                || !font.roywmd.ContainsKey(tag))
            {
                Entry = new jbzads(tag);
            }
            else
            {
                Entry = font.roywmd[tag];
            }

            // The back reference lets code holding only the entry reach the table that owns it.
            Entry.cdbqwq = this;
        }

        protected virtual FontTable CloneTable()
        {
            // MemberwiseClone copies references, so copy.Entry is the same object as the
            // original's Entry, and the two assignments below also change the entry the original
            // table sees.
            var copy = (FontTable)MemberwiseClone();
            copy.Entry.cdbqws = jbzaiw.upnwfu(0);
            copy.Entry.cdbqwq = copy;
            return copy;
        }

        public static uint CalculateChecksum(byte[] data)
        {
            var length = data.Length;
            uint a, b, c, d;
            d = c = b = a = (uint)jbzaiw.upnwfu(0);
            var index = jbzaiw.upnwfu(0);

            // Each pass consumes four bytes and adds each byte to the sum for its position modulo
            // four. For bytes 1 through 8, a ends at 6, b at 8, c at 10 and d at 12.
            while (index < length)
            {
                a += data[index++];
                b += data[index++];
                c += data[index++];
                d += data[index++];
            }

            // The four position sums are shifted by different amounts and added, so a byte's
            // weight depends on where it sits within each group of four.
            return (a << jbzaiw.upnwfu(86)) + (b << jbzaiw.upnwfu(37)) + (c << jbzaiw.upnwfu(7)) + d;
        }

        public object Clone()
        {
            return this.CloneTable();
        }

        public virtual void Update()
        {
        }

        public virtual void Write(jbzadr writer)
        {
        }

        public jbzacv Font
        {
            get { return font; }
        }
    }
}
