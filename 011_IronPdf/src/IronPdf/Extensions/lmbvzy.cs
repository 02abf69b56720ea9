using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table made of sub tables whose glyph arrays all have the same length.
    /// </summary>
    internal sealed partial class lmbvzy : lmbvzb, IEquatable<lmbvzy>
    {
        /// <summary>
        /// Taken from the first subtable and checked against all the others. It stays 0 when the
        /// array is empty.
        /// </summary>
        private readonly int glyphCount;
        private readonly string copyright;
        private readonly string platformInformation;
        private readonly int version;
        private readonly lmbwau[] subTables;

        /// <summary>
        /// Constructs a new table with the provided subtables.
        /// </summary>
        /// <param name="subTables">The subtables to embed in this table.</param>
        public lmbvzy(lmbwau[] subTables)
            : this(lmbyhb.ykscjw(0), null, null, subTables, lmbvyq.lmbvys)
        {
        }

        /// <summary>
        /// Constructs a new table with the provided subtables and copyright.
        /// </summary>
        /// <param name="copyright">The copyright information.</param>
        /// <param name="platformInformation">The platform supplied information.</param>
        /// <param name="subTables">The subtables to embed in this table.</param>
        public lmbvzy(string copyright, string platformInformation, lmbwau[] subTables)
            : this(lmbyhb.ykscjw(0), copyright, platformInformation, subTables, lmbvyq.lmbvys)
        {
        }

        /// <summary>
        /// Constructs a new table with the provided subtables and copyright.
        /// </summary>
        /// <param name="version">The version of this table.</param>
        /// <param name="copyright">The copyright information.</param>
        /// <param name="platformInformation">The platform supplied information.</param>
        /// <param name="subTables">The subtables to embed in this table.</param>
        public lmbvzy(int version, string copyright, string platformInformation, lmbwau[] subTables)
            : this(version, copyright, platformInformation, subTables, lmbvyq.lmbvys)
        {
        }

        /// <summary>
        /// Constructs a new table with the provided subtables.
        /// </summary>
        /// <param name="subTables">The subtables to embed in this table.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbvzy(lmbwau[] subTables, lmbvyq options)
            : this(lmbyhb.ykscjw(0), null, null, subTables, options)
        {
        }

        /// <summary>
        /// Constructs a new table with the provided subtables and copyright.
        /// </summary>
        /// <param name="copyright">The copyright information.</param>
        /// <param name="platformInformation">The platform supplied information.</param>
        /// <param name="subTables">The subtables to embed in this table.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbvzy(string copyright, string platformInformation, lmbwau[] subTables, lmbvyq options)
            : this(lmbyhb.ykscjw(0), copyright, platformInformation, subTables, options)
        {
        }

        /// <summary>
        /// Constructs a new table with the provided subtables and copyright.
        /// </summary>
        /// <param name="version">The version of this table.</param>
        /// <param name="copyright">The copyright information.</param>
        /// <param name="platformInformation">The platform supplied information.</param>
        /// <param name="subTables">The subtables to embed in this table.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbvzy(int version, string copyright, string platformInformation, lmbwau[] subTables, lmbvyq options)
            : base(lmbvyw.lmbvzz, options)
        {
            // Only a null array is rejected. An empty array is allowed and gives a glyph count of
            // 0.
            lmbvlb.nydqyz<lmbwau[]>(subTables, lmbyha.ykscjw(439636));
            // This is the default for an empty subtable array, so the Any check below is skipped
            // when there is nothing to compare.
            int numGlyphs = lmbyhb.ykscjw(0);
            if (subTables.Length > lmbyhb.ykscjw(0))
            {
                // A null glyph array counts as length 0. For example, a null array and an empty
                // array are treated as the same length.
                numGlyphs = subTables[lmbyhb.ykscjw(0)].wxgpcc == null ? lmbyhb.ykscjw(0) : subTables[lmbyhb.ykscjw(0)].wxgpcc.Length;
                // Applies the same rule about null arrays to every subtable. For example, lengths
                // 5, 5 and 4 fail, while null, null and an empty array pass with a count of 0.
                lmbvlb.nydqza(subTables.Any(x => ((x.wxgpcc == null) ? lmbyhb.ykscjw(0) : x.wxgpcc.Length) != numGlyphs), lmbyha.ykscjw(439636), lmbyha.ykscjw(439469));
            }

            this.version = version;
            this.glyphCount = numGlyphs;
            this.copyright = copyright;
            this.platformInformation = platformInformation;
            // The array is kept by reference. Later changes to a subtable's glyph array are not
            // checked again against GlyphCount.
            this.subTables = subTables;
        }

        #region properties

        /// <summary>
        /// Gets the length shared by the glyph arrays of all subtables.
        /// </summary>
        public int GlyphCount { get { return glyphCount; } }

        /// <summary>
        /// Gets the copyright.
        /// </summary>
        public string Copyright { get { return copyright; } }

        /// <summary>
        /// Gets some custom platform supplied information.
        /// </summary>
        public string PlatformInformation { get { return platformInformation; } }

        /// <summary>
        /// Gets the version of this table.
        /// </summary>
        public int Version { get { return version; } }

        /// <summary>
        /// Gets the sub tables of this table.
        /// </summary>
        public lmbwau[] SubTables { get { return subTables; } }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            return Equals(other as lmbvzy);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbvzy);
        }

        /// <summary>
        /// Returns a hash code for this font table.
        /// </summary>
        /// <returns>
        /// A hash code for this table, suitable for use in hashing algorithms and data structures
        /// like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return lmbvky.blekkc(fmdgiu, GlyphCount, Copyright, PlatformInformation, Version, SubTables);
        }
        #endregion
    }
}
