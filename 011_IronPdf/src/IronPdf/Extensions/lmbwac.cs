using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table of positioning records whose value arrays all have the same length.
    /// </summary>
    internal sealed partial class lmbwac : lmbvzb, IEquatable<lmbwac>
    {
        /// <summary>
        /// The length shared by every positioning record's value array. It is narrowed to ushort.
        /// </summary>
        private readonly ushort valueCount;
        private readonly lmbvya[] positioning;

        /// <summary>
        /// Constructs a new collection of records for the provided offsets
        /// </summary>
        /// <param name="positioning">A set of relative offsets applied to each positioning.</param>
        public lmbwac(lmbvya[] positioning)
            : this(positioning, lmbvyq.lmbvys)
        {
        }

        #region ctor
        /// <summary>
        /// Rejects a null or empty array, then requires every record's value array to have the same
        /// length as the first one.
        /// </summary>
        public lmbwac(lmbvya[] positioning, lmbvyq options)
            : base(lmbvyw.lmbwbf, options)
        {
            lmbvlb.nydqyz<lmbvya[]>(positioning, lmbyha.ykscjw(439549));

            // The array must not be empty before index zero is read two lines below.
            lmbvlb.nydqyz(positioning.Length > lmbyhb.ykscjw(0), lmbyha.ykscjw(439549), lmbyha.ykscjw(439542));
            this.positioning = positioning;
            // The cast keeps only the low 16 bits. For example, a length of 65536 would be stored
            // as 0.
            this.valueCount = (ushort)positioning[lmbyhb.ykscjw(0)].rohtpy.Length;
            // Must run after valueCount is set, because HasDifferentLength compares against
            // ValueCount.
            lmbvlb.nydqza(positioning.Any(HasDifferentLength), lmbyha.ykscjw(439549), lmbyha.ykscjw(439508));
        }
        #endregion

        #region properties

        public ushort ValueCount { get { return valueCount; } }
        public lmbvya[] Positioning { get { return positioning; } }
        #endregion

        #region methods

        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            return Equals(other as lmbwac);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbwac);
        }

        /// <summary>
        /// Returns a hash code for this positioning
        /// </summary>
        /// <returns>
        /// A hash code for this table, suitable for use in hashing algorithms and data structures
        /// like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return lmbvky.blekkc(fmdgiu, ValueCount, Positioning);
        }
        #endregion

        private bool HasDifferentLength(lmbvya record)
        {
            // Compares the full int length with the ushort count, so a length that was truncated
            // above also fails here.
            return record.rohtpy.Length != ValueCount;
        }
    }
}
