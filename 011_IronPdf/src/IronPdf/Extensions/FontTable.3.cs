/*
 * Base for parsed font tables: it binds a table object to its FontData and to a FontTableEntry,
 * reusing the font's entry for the tag when present. It also provides cloning, plus overridable
 * Update and Write hooks that do nothing here.
 */
using System;
namespace IronPdf.Extensions
{
    internal class FontTable : ICloneable
    {
        internal FontData Data;
        public FontTableEntry Entry;
        public FontTable(FontData font, 
        string tag)
        {
            Data = font;
            if (font != null && font.Tables
                .ContainsKey(tag))
            {
                Entry = font.Tables[tag];
            }
            else
            {
                Entry = new FontTableEntry(tag);
            }
            // Back-link so the entry, whether reused or new, points at this table object.
            Entry.Table = this;
        }
        protected virtual FontTable CloneTable()
        {
            // MemberwiseClone is shallow, so the copy shares Entry and Data with the original; the
            // next two lines therefore repoint that shared entry at the copy and zero its
            // checksum.
            FontTable copy = (FontTable)MemberwiseClone();
            copy.Entry.Table = copy;
            copy.Entry.Checksum = 0;
            return copy;
        }
        public virtual void Update()
        {
        }
        public virtual void Write(FontWriter writer)
        {
        }
        public FontData Font
        {
            get
            {
                return Data;
            }
        }
        public object Clone()
        {
            return this.CloneTable();
        }
    }
}
