using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table holding a single string.
    /// </summary>
    internal sealed class lmbwae : lmbvzb, IEquatable<lmbwae>
    {
        private readonly string data;

        /// <summary>
        /// Uses the default options. A null string is rejected by the full constructor.
        /// </summary>
        public lmbwae(string data)
            : this(data, lmbvyq.lmbvys)
        {
        }

        #region ctor
        public lmbwae(string data, lmbvyq options)
            : base(lmbvyw.lmbwag, options)
        {
            string c = data;
            if (data == null)
            {
                // Throws before data is assigned, so Data is never null on a built table.
                throw new ArgumentNullException(lmbyha.ykscjw(439319));
            }

            this.data = c;
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets the data associated with this table.
        /// </summary>
        public string Data { get { return data; } }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(lmbvzb other)
        {
            return Equals(other as lmbwae);
        }

        /// <summary>
        /// Determines whether the specified table is equal to this instance.
        /// </summary>
        /// <param name="other">The table to compare.</param>
        /// <returns><c>true</c> if the specified table is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(lmbwae other)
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
                // string.Equals compares ordinally and is case-sensitive. The base state is
                // compared first and short-circuits the comparison.
                return base.Equals(other) && (string.Equals(Data, other.Data));
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Any object of another type becomes null after the cast and is treated as unequal.
            return Equals(obj as lmbwae);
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
            // Hashes the base value and the string, which match the members Equals compares.
            return lmbvky.blekkc(fmdgiu, Data);
        }
        #endregion
    }
}
