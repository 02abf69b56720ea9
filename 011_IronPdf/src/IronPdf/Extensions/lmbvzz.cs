using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table holding a single glyph set.
    /// </summary>
    internal sealed class lmbvzz : lmbvzb, IEquatable<lmbvzz>
    {
        /// <summary>
        /// The constructor rejects null, so this field is never null.
        /// </summary>
        private readonly lmbvxz glyphs;

        /// <summary>
        /// Constructs a new table with the default options.
        /// </summary>
        public lmbvzz(lmbvxz glyphs)
            : this(glyphs, lmbvyq.lmbvys)
        {
        }

        #region ctor
        /// <summary>
        /// Constructs a new coverage table from the provided parameters.
        /// </summary>
        /// <param name="glyphs">The glyphs represented by this table.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbvzz(lmbvxz glyphs, lmbvyq options)
            : base(lmbvyw.lmbwab, options)
        {
            // The argument is copied to a local before the null check. The stored value is the
            // same reference that was checked.
            lmbvxz c = glyphs;
            if (glyphs == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(439445));
            }

            this.glyphs = c;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the glyphs represented by this table.
        /// </summary>
        public lmbvxz Glyphs { get { return glyphs; } }
        #endregion

        #region methods

        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            return Equals(other as lmbvzz);
        }
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(lmbvzz other)
        {
            if (other == null)
            {
                return lmbyhb.ykscjw(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return lmbyhb.ykscjw(1) != 0;
            }
            else
            {
                // The base state is compared first. Glyphs are compared only if it matches, and
                // Glyphs cannot be null because the constructor rejects it.
                return base.Equals(other) && (Glyphs.Equals(other.Glyphs));
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not this exact table type becomes null after the cast and goes
            // through the null branch.
            return Equals(obj as lmbvzz);
        }

        /// <summary>
        /// Returns a hash code for this table.
        /// </summary>
        /// <returns>
        /// A hash code for this table, suitable for use in hashing algorithms and data structures
        /// like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes only the base value and the glyph set, which are the same members that Equals
            // compares.
            return lmbvky.blekkc(fmdgiu, Glyphs);
        }
        #endregion
    }
}
