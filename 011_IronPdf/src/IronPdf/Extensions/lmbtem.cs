using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtem : lmbtdz
    {
        private readonly Hashtable fonts;
        private readonly int id = lmbyhb.ykscjw(1);

        /// <summary>
        /// Creates a new font resource with a specified ID, copying the fonts of another one.
        /// </summary>
        protected internal lmbtem(lmbtgr lfz, int a, lmbtem b) : base(lfz)
        {
            fonts = new Hashtable();
            id = a;

            if (b != null)
            {
                // Each copied font is rebuilt with this resource's ID, so the copy does not share
                // font objects with the source; a null source leaves the list empty.
                foreach (DictionaryEntry entry in b.ggcavf())
                {
                    int key = (int)entry.Key;
                    lmbtel font = (lmbtel)entry.Value;
                    fonts[key] = new lmbtel(uadbam, id, font);
                }
            }
        }

        /// <summary>
        /// Creates a new font resource with a specified ID.
        /// </summary>
        protected internal lmbtem(lmbtgr lga, int a, int b, float c, lmbtaz d)
          : base(lga)
        {
            id = a;
            fonts = new Hashtable();
            // Unlike the public constructor, this one ignores its caller's index and always passes
            // this fixed value.
            ggcavg(b, lmbyhb.ykscjw(1), c, d);
        }

        /// <summary>
        /// Creates a new font resource.
        /// </summary>
        public lmbtem()
          : base(null) => fonts = new Hashtable();

        /// <summary>
        /// Creates a new font resource holding the given fonts.
        /// </summary>
        public lmbtem(int lgb, int a, float b, lmbtaz c)
          : base(null)
        {
            fonts = new Hashtable();
            ggcavg(lgb, a, b, c);
        }

        /// <summary>
        /// Adds a new font to this resource's list of fonts.
        /// </summary>
        private void AddFont(int fontKey, int index, float offset, lmbtaz level)
        {
            lmbtel font = new lmbtel(uadbam, id, fontKey, index, offset, level);
            // Indexing replaces any font already under this key, so adding an existing flag again
            // overwrites rather than duplicates.
            fonts[fontKey] = font;
        }

        /// <summary>
        /// Returns all the fonts contained by this resource.
        /// </summary>
        /// <returns>A collection of all the fonts.</returns>
        protected internal Hashtable ggcavf()
        {
            // Returns the live table, not a copy, so callers that change it change this resource.
            return fonts;
        }

        /// <summary>
        /// Adds a new font or fonts to this resource's list of fonts.
        /// </summary>
        public void ggcavg(int lgd, int a, float b, lmbtaz c)
        {
            // Flag bits map to font keys in a fixed pairing; the removal method must use the same
            // pairing, or a font added by one flag cannot be removed by it.
            if ((lgd & lmbyhb.ykscjw(8)) == lmbyhb.ykscjw(8))
            {
                AddFont(lmbyhb.ykscjw(1), a, b, c);
            }
            if ((lgd & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1))
            {
                AddFont(lmbyhb.ykscjw(7), a, b, c);
            }
            if ((lgd & lmbyhb.ykscjw(2)) == lmbyhb.ykscjw(2))
            {
                AddFont(lmbyhb.ykscjw(8), a, b, c);
            }
            if ((lgd & lmbyhb.ykscjw(7)) == lmbyhb.ykscjw(7))
            {
                AddFont(lmbyhb.ykscjw(2), a, b, c);
            }
            if ((lgd & lmbyhb.ykscjw(46)) == lmbyhb.ykscjw(46))
            {
                AddFont(lmbyhb.ykscjw(35), a, b, c);
                // The extra font under this flag is added only when the resource ID equals this
                // value, so the same flags yield one more entry for that ID.
                if (id == lmbyhb.ykscjw(1))
                {
                    AddFont(lmbyhb.ykscjw(36), a, b, c);
                }
            }
        }

        /// <summary>
        /// Removes a font or fonts from this resource's list of fonts.
        /// </summary>
        public void ggcavf(int lge)
        {
            if ((lge & lmbyhb.ykscjw(8)) == lmbyhb.ykscjw(8))
            {
                fonts.Remove(lmbyhb.ykscjw(1));
            }
            if ((lge & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1))
            {
                fonts.Remove(lmbyhb.ykscjw(7));
            }
            if ((lge & lmbyhb.ykscjw(2)) == lmbyhb.ykscjw(2))
            {
                fonts.Remove(lmbyhb.ykscjw(8));
            }
            if ((lge & lmbyhb.ykscjw(7)) == lmbyhb.ykscjw(7))
            {
                fonts.Remove(lmbyhb.ykscjw(2));
            }
            if ((lge & lmbyhb.ykscjw(46)) == lmbyhb.ykscjw(46))
            {
                fonts.Remove(lmbyhb.ykscjw(35));
                // Mirrors the ID check in the add method, so removal leaves fonts on other IDs as
                // they are.
                if (id == lmbyhb.ykscjw(1))
                {
                    fonts.Remove(lmbyhb.ykscjw(36));
                }
            }
        }

        /// <summary>
        /// Copies the object's data into a stream.
        /// </summary>
        public override void yvufcq(Stream amai)
        {
            // Hashtable order is unspecified, so fonts are written in no guaranteed order; an
            // empty table writes nothing.
            foreach (lmbtel font in fonts.Values)
            {
                Stream stream = amai;
                font.yvufcq(stream);
            }
        }
    }
}
