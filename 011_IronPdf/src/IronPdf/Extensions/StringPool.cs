namespace IronPdf.Extensions
{
    /// <summary>
    /// A string pool that hands all work to an inner pool.
    /// </summary>
    internal class StringPool : ggajtl
    {
        /// <summary>
        /// Adds the specified string to the pool.
        /// </summary>
        /// <param name="array">The string.</param>
        /// <returns>
        /// The pooled string.
        /// </returns>
        public override string Add(string array)
        {
            // Every add goes to the one inner pool, so all callers of this instance share its
            // entries.
            return pool.Add(array);
        }
        /// <summary>
        /// Adds the specified range of characters to the pool.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>
        /// The pooled string.
        /// </returns>
        public override string Add(char[] array, int offset, int length)
        {
            // Passes the range through unchanged, so the inner pool decides what is stored for it.
            return pool.Add(array, offset, length);
        }
        /// <summary>
        /// Looks up the specified string in the pool.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <returns>
        /// The pooled string, or null if it is not in the pool.
        /// </returns>
        public override string xgcoon(string value)
        {
            // Returns whatever the inner pool returns, including null for a missing entry.
            return pool.xgcoon(value);
        }
        /// <summary>
        /// Looks up the specified range of characters in the pool.
        /// </summary>
        /// <param name="chars">The characters.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>
        /// The pooled string, or null if it is not in the pool.
        /// </returns>
        public override string xgcoon(char[] chars, int offset, int length)
        {
            // Passes offset and length through unchanged, so any range checking is left to the
            // inner pool.
            return pool.xgcoon(chars, offset, length);
        }
        /// <summary>
        /// Returns the pooled string, adding it first if it is missing.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <returns>
        /// The pooled string.
        /// </returns>
        internal string GetOrAdd(string value)
        {
            // A null result from the lookup is what triggers the add, so an existing entry is
            // returned as is and only a missing one is added. Both calls go through this class's
            // virtual members, so an override of either changes this path too.
            return xgcoon(value) ?? Add(value);
        }
        /// <summary>
        /// The inner pool.
        /// </summary>
        private ggajsz pool = new ggajsz();
    }
}
