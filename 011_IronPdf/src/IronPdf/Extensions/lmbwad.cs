using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table pairing a coverage with a set of substitution entries.
    /// </summary>
    internal sealed partial class lmbwad : lmbvzb, IEquatable<lmbwad>
    {
        private readonly lmbvyr coverage;
        private readonly lmbwba[] substitutionSets;

        /// <summary>
        /// Uses the default options and the same rules as the full constructor.
        /// </summary>
        public lmbwad(lmbvyr coverage, lmbwba[] substitutionSets)
            : this(coverage, substitutionSets, lmbvyq.lmbvys)
        {
        }

        #region ctor
        public lmbwad(lmbvyr coverage, lmbwba[] substitutionSets, lmbvyq options)
            : base(lmbvyw.lmbwac, options)
        {
            // Coverage is stored before the null check on the sets and is not checked itself, so
            // it may be null.
            this.coverage = coverage;
            lmbwba[] g = substitutionSets;
            if (substitutionSets == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(439296));
            }

            // The array is stored by reference. An empty array is accepted.
            this.substitutionSets = g;
        }
        #endregion

        #region properties
        /// <summary>
        /// The coverage of this table.
        /// </summary>
        public lmbvyr Coverage { get { return coverage; } }

        /// <summary>
        /// All sets of substitutions of this table.
        /// </summary>
        public lmbwba[] SubstitutionSets {
            get { return substitutionSets; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            return Equals(other as lmbwad);
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lmbwad);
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
            // Both the coverage and the sets feed the hash. The coverage may be null here.
            return lmbvky.blekkc(fmdgiu, Coverage, SubstitutionSets);
        }
        #endregion
    }
}
