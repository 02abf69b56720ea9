using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table made of ranges that all share the same first and last identifier.
    /// </summary>
    internal sealed partial class lmbvzx : lmbvzb, IEquatable<lmbvzx>
    {
        /// <summary>
        /// Copied from the first range at construction; every other range is then required to carry
        /// these same two values.
        /// </summary>
        private readonly int firstId;
        private readonly int lastId;
        private readonly lmbvzi[] ranges;

        /// <summary>
        /// Constructs a new range table with the default options.
        /// </summary>
        public lmbvzx(lmbvzi[] ranges)
            : this(ranges, lmbvyq.lmbvys)
        {
        }

        #region ctor
        /// <summary>
        /// Constructs a new range table from the provided parameters.
        /// </summary>
        /// <param name="ranges">The ranges represented by this table.</param>
        /// <param name="options">The options passed to the base table.</param>
        public lmbvzx(lmbvzi[] ranges, lmbvyq options)
            : base(lmbvyw.lmbvzy, options)
        {

            // The null check must run before the length check below, or reading Length would throw
            // NullReferenceException instead of the intended argument error.
            lmbvlb.nydqyz<lmbvzi[]>(ranges, lmbyha.ykscjw(439591));

            // An empty array is rejected here, before index zero is read on the next line; moving
            // this check later would turn an empty input into IndexOutOfRangeException.
            lmbvlb.nydqyz(ranges.Length > lmbyhb.ykscjw(0), lmbyha.ykscjw(439591), lmbyha.ykscjw(439672));
            // The fields must be assigned before the Any call below, because DiffersFromFirst
            // reads FirstId and LastId. Until then they would hold 0.
            this.firstId = ranges[lmbyhb.ykscjw(0)].ufykjr;
            this.lastId = ranges[lmbyhb.ykscjw(0)].ufykjs;
            // The array is stored by reference, so a caller who later changes an element also
            // changes this table and its hash.
            this.ranges = ranges;
            // Rejects the table if any range differs from the first one. The first range always
            // passes because it is compared with itself.
            lmbvlb.nydqza(ranges.Any(DiffersFromFirst), lmbyha.ykscjw(439591), lmbyha.ykscjw(439586));
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets the first identifier shared by all ranges.
        /// </summary>
        public int FirstId { get { return firstId; } }

        /// <summary>
        /// Gets the last identifier shared by all ranges.
        /// </summary>
        public int LastId { get { return lastId; } }

        /// <summary>
        /// Gets the ranges represented by this table.
        /// </summary>
        public lmbvzi[] Ranges { get { return ranges; } }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            // A table of another derived type casts to null here, so it is never equal to this
            // one.
            return Equals(other as lmbvzx);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbvzx);
        }

        /// <summary>
        /// Returns a hash code for this table
        /// </summary>
        /// <returns>
        /// A hash code for this table, suitable for use in hashing algorithms and data structures
        /// like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same members that define the table, so equal tables can be used as
            // dictionary keys.
            return lmbvky.blekkc(fmdgiu, FirstId, LastId, Ranges);
        }
        #endregion

        /// <summary>
        /// A range differs if its first or its last identifier does not match. Either mismatch
        /// alone is enough.
        /// </summary>
        private bool DiffersFromFirst(lmbvzi range)
        {
            return range.ufykjr != FirstId || range.ufykjs != LastId;
        }
    }
}
