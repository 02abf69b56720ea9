using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table mapping glyphs to sequences.
    /// </summary>
    internal sealed partial class lmbwaa : lmbvzb, IEquatable<lmbwaa>
    {
        /// <summary>
        /// The constructor rejects null but allows an empty array. The array is stored by
        /// reference, not copied.
        /// </summary>
        private readonly lmbwaw[] glyphToSequence;

        /// <summary>
        /// Constructs a new table with the default options.
        /// </summary>
        public lmbwaa(lmbwaw[] glyphToSequence)
            : this(glyphToSequence, lmbvyq.lmbvys)
        {
        }

        #region ctor
        /// <summary>
        /// Constructs a new multiple sequence table from the provided parameters.
        /// </summary>
        /// <param name="glyphToSequence">The mapping of glyphs to their representing sequences.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbwaa(lmbwaw[] glyphToSequence, lmbvyq options)
            : base(lmbvyw.lmbwad, options)
        {
            lmbwaw[] c = glyphToSequence;
            if (glyphToSequence == null)
            {
                // Throws before any field is assigned, so no partly built table exists.
                throw new ArgumentNullException(lmbyha.ykscjw(439535));
            }

            this.glyphToSequence = c;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the mapping of glyphs to their representing sequences.
        /// </summary>
        public lmbwaw[] GlyphToSequence { get { return glyphToSequence; } }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            // A table of a different derived type casts to null here, so it never compares equal.
            return Equals(other as lmbwaa);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbwaa);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this table, suitable for use in hashing algorithms and data structures
        /// like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash depends on the array contents as the hashing helper handles them. Changing
            // an element after construction can change it.
            return lmbvky.blekkc(fmdgiu, GlyphToSequence);
        }
        #endregion
    }
}
