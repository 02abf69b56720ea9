using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table holding a set of context records.
    /// </summary>
    internal sealed partial class lmbwab : lmbvzb, IEquatable<lmbwab>
    {
        /// <summary>
        /// The constructor rejects null. An empty record array is allowed.
        /// </summary>
        private readonly lmbway[] records;

        /// <summary>
        /// Constructs a new table with the default options.
        /// </summary>
        public lmbwab(lmbway[] records)
            : this(records, lmbvyq.lmbvys)
        {
        }

        #region ctor
        /// <summary>
        /// Constructs a new substitution array from the provided parameters.
        /// </summary>
        /// <param name="records">The records describing this context.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbwab(lmbway[] records, lmbvyq options)
            : base(lmbvyw.lmbwae, options)
        {
            lmbway[] c = records;
            if (records == null)
            {
                // Only null is rejected here. The individual records are not checked.
                throw new ArgumentNullException(lmbyha.ykscjw(439522));
            }

            this.records = c;
        }
        #endregion

        #region properties
        /// <summary>
        /// Records applied to this context.
        /// </summary>
        public lmbway[] Records { get { return records; } }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            // A table of a different derived type casts to null here and is treated as unequal.
            return Equals(other as lmbwab);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbwab);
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
            // Combines the base value with the records, so tables built from the same records hash
            // alike.
            return lmbvky.blekkc(fmdgiu, Records);
        }
        #endregion
    }
}
