using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A PDF differences array.
    /// 
    /// It consists of a hashtable of character codes mapping to <see cref="oqlfty">glyph
    /// objects</see>.
    /// </summary>
    internal sealed class DifferencesArray : oqlftm
    {
        /// <summary>
        /// The glyphs, keyed by their codes.
        /// </summary>
        private readonly Hashtable glyphs;

        /// <summary>
        /// The source encoding.
        /// </summary>
        private readonly int sourceEncoding = oqlkwl.mkhgyn(1);


        /// <summary>
        /// Constructs an instance cloning the glyphs of another instance.
        /// </summary>
        /// <param name="flags">Construction flags.</param>
        /// <param name="encoding">The new source encoding.</param>
        /// <param name="source">The instance to be cloned; or `null` for an empty instance.
        /// </param>
        protected internal DifferencesArray(oqlfwe flags, int encoding, DifferencesArray source)
            : base(flags)
        {
            glyphs = new Hashtable();
            // Assigned before the copy loop because the new glyphs take sourceEncoding from this
            // field, not from the source instance.
            sourceEncoding = encoding;
            if (null != source)
            {
                // Enumerating the source's live hashtable; the source must not be modified on
                // another thread while this copy runs.
                foreach (DictionaryEntry entry in source.GetGlyphs())
                {
                    int code = (int) entry.Key;
                    oqlfty glyph = (oqlfty) entry.Value;
                    // Each copied glyph is rebuilt with this instance's source encoding rather
                    // than sharing the source's glyph object, so later changes to either table do
                    // not affect the other.
                    glyphs[code] = new oqlfty(cmwwwq, sourceEncoding, glyph);
                }
            }
        }


        /// <summary>
        /// Constructs an instance holding the glyphs selected by the given flags.
        /// </summary>
        /// <param name="flags">Construction flags.</param>
        /// <param name="encoding">The new source encoding.</param>
        /// <param name="glyphFlags">The creation flags (see <see cref="oqlfpy"/>).</param>
        /// <param name="width">The glyph width.</param>
        /// <param name="transform">The transformation function.</param>
        protected internal DifferencesArray(oqlfwe flags, int encoding, int glyphFlags, float width, oqlfqm transform)
            : base(flags)
        {
            // Must be set before AddGlyphs, which reads sourceEncoding to decide whether the extra
            // code in the last flag group is added.
            sourceEncoding = encoding;
            glyphs = new Hashtable();
            // The ordering passed here is a fixed value, not the encoding argument, so glyphs made
            // by this constructor always share that ordering.
            AddGlyphs(glyphFlags, oqlkwl.mkhgyn(1), width, transform);
        }

        /// <summary>
        /// Constructs an empty differences array.
        /// </summary>
        public DifferencesArray() : base(null)
        {
            // sourceEncoding keeps its field initializer here, which also holds for the
            // parametrized public constructor.
            glyphs = new Hashtable();
        }


        /// <summary>
        /// Constructs a parametrized differences array.
        /// </summary>
        /// <param name="flags">The creation flags (see <see cref="oqlfpy"/>).</param>
        /// <param name="ordering">The ordering of the glyphs.</param>
        /// <param name="width">The glyph width.</param>
        /// <param name="transform">The transformation function.</param>
        public DifferencesArray(int flags, int ordering, float width, oqlfqm transform) : base(null)
        {
            glyphs = new Hashtable();
            AddGlyphs(flags, ordering, width, transform);
        }

        /// <summary>
        /// Adds a glyph.
        /// </summary>
        /// <param name="code">The character code of the glyph.</param>
        /// <param name="ordering">The ordering of the glyph.</param>
        /// <param name="width">The glyph width.</param>
        /// <param name="transform">The transformation function.</param>
        private void AddGlyph(int code, int ordering, float width, oqlfqm transform)
        {
            oqlfty glyph = new oqlfty(cmwwwq, sourceEncoding, code, ordering, width, transform);
            // Indexer assignment replaces any glyph already stored under the same code, so adding
            // a duplicate code never throws.
            glyphs[code] = glyph;
        }

        /// <summary>
        /// Gets the character codes.
        /// 
        /// This function does not copy the hashtable; the caller should not modify it.
        /// </summary>
        /// <returns>The hashtable associating a character code to a <see cref="oqlfty">
        /// glyph</see>.</returns>
        protected internal Hashtable GetGlyphs()
        {
            // Returns the live table, so callers that add or remove entries change this instance
            // directly.
            return glyphs;
        }

        /// <summary>
        /// Adds (a) glyph(s).
        /// </summary>
        /// <param name="flags">The creation flags (see <see cref="oqlfpy"/>.)</param>
        /// <param name="ordering">The ordering of the glyph.</param>
        /// <param name="width">The glyph width.</param>
        /// <param name="transform">The transformation function.</param>
        public void AddGlyphs(int flags, int ordering, float width, oqlfqm transform)
        {
            // Each group is selected only when all bits of its mask are set in flags; a partial
            // match adds nothing for that group.
            int first = oqlkwl.mkhgyn(13) & flags;

            if (oqlkwl.mkhgyn(13) == first)
            {
                int code = oqlkwl.mkhgyn(1);
                int glyphOrdering = ordering;
                float glyphWidth = width;
                oqlfqm glyphTransform = transform;
                AddGlyph(code, glyphOrdering, glyphWidth, glyphTransform);
            }

            int second = oqlkwl.mkhgyn(1) & flags;

            if (oqlkwl.mkhgyn(1) == second)
            {
                AddGlyph(oqlkwl.mkhgyn(2), ordering, width, transform);
            }

            if ((oqlkwl.mkhgyn(4) & flags) ==
                oqlkwl.mkhgyn(4))
                AddGlyph(oqlkwl.mkhgyn(13), ordering, width, transform);

            if ((oqlkwl.mkhgyn(2) & flags) ==
                oqlkwl.mkhgyn(2))
                AddGlyph(oqlkwl.mkhgyn(4), ordering, width, transform);

            // This group adds one code always and a second one only when the source encoding
            // matches, so the same flags can yield different glyph sets per encoding.
            if ((oqlkwl.mkhgyn(44) & flags) ==
                oqlkwl.mkhgyn(44))
            {
                AddGlyph(oqlkwl.mkhgyn(35), ordering, width, transform);

                if (oqlkwl.mkhgyn(1) == sourceEncoding)
                {
                    AddGlyph(oqlkwl.mkhgyn(36), ordering, width, transform);
                }
            }
        }

        /// <summary>
        /// Removes a number of glyphs.
        /// </summary>
        /// <param name="flags">removal flags (see <see cref="oqlfpy"/>.)</param>
        public void RemoveGlyphs(int flags)
        {
            // Removal mirrors AddGlyphs group by group, so passing the same flags undoes an
            // earlier add; removing an absent code is a no-op on Hashtable.
            if (oqlkwl.mkhgyn(13) == (oqlkwl.mkhgyn(13) & flags))
            {
                glyphs.Remove(oqlkwl.mkhgyn(1));
            }

            if (oqlkwl.mkhgyn(1) == (oqlkwl.mkhgyn(1) & flags))
            {
                glyphs.Remove(oqlkwl.mkhgyn(2));
            }

            if ((oqlkwl.mkhgyn(4) & flags) ==
                oqlkwl.mkhgyn(4))
                glyphs.Remove(oqlkwl.mkhgyn(13));

            if ((oqlkwl.mkhgyn(2) & flags) ==
                oqlkwl.mkhgyn(2))
                glyphs.Remove(oqlkwl.mkhgyn(4));

            if ((oqlkwl.mkhgyn(44) & flags) ==
                oqlkwl.mkhgyn(44))
            {
                glyphs.Remove(oqlkwl.mkhgyn(35));

                // Checked against the current encoding, matching the condition in AddGlyphs, so
                // the dependent code is removed only where it could have been added.
                if (oqlkwl.mkhgyn(1) == sourceEncoding)
                {
                    glyphs.Remove(oqlkwl.mkhgyn(36));
                }
            }
        }

        /// <summary>
        /// Writes a PDF object representation of the array of differences.
        /// </summary>
        /// <param name="amdn">A stream to write the object to.</param>
        public override void yasrdg(Stream amdn)
        {
            // Output order follows Hashtable enumeration, which is not insertion or key order, so
            // glyphs are not guaranteed to be written sorted by code.
            foreach (oqlfty entry in glyphs.Values)
            {
                oqlfty glyph = entry;
                Stream output = amdn;
                glyph.yasrdg(output);
            }
        }
    }
}
