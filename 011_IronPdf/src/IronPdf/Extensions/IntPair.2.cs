/*
 * A mutable pair of integers, set by the constructor or later through Set.
 */
#region usings


#endregion


namespace IronPdf.Extensions
{
    internal struct IntPair
    {
        public IntPair(int first, int second)
        {
            First = first;
            Second = second;
        }

#region Fields

        internal int First;
        internal int Second;

        /// <summary>
        /// Overwrites both fields in place.
        /// </summary>
        public void Set(int first, int second)
        {
            First = first;
            Second = second;
        }

#endregion
    }
}
