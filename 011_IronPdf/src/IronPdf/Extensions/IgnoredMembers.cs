namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a list of member names that should be ignored.
    /// </summary>
    internal class IgnoredMembers
    {
        /// <summary>
        /// Ignore array.
        /// </summary>  
        private readonly string[] mIgnoreArray;

        /// <summary>
        /// Value to compare agains given one.
        /// </summary>
        private readonly int mExpectedSource;

        /// <summary>
        /// Consts value.
        /// </summary>
        private const int ConstValue = 6551;

        /// <summary>
        /// Basic initializer.
        /// </summary>
        internal IgnoredMembers()
        {
            mExpectedSource = 2264;
            mIgnoreArray = new string[] { };
        }

        /// <summary>
        /// General constructor that accepts a ignore array and comparer.
        /// </summary>
        /// <param name="ignoreArray">Collection of ignored items.</param>
        /// <param name="source">Value to compare against items.</param>
        internal IgnoredMembers(string[] ignoreArray, int source)
        {
            mExpectedSource = source;
            mIgnoreArray = ignoreArray;
        }

        /// <summary>
        /// Method that does comparison.
        /// </summary>
        /// <param name="xMember">Member to compare.</param>
        /// <param name="ignoreCaching">Flag to avoid processing caches.</param>
        /// <param name="ignoredMember">Collection of ignored items.</param>
        /// <returns>Index of the matching item, or -1.</returns>
        internal int Ignored(string xMember, bool ignoreCaching, IgnoredMemberCache ignoredMember)
        {
            // A true ignoreCaching selects the cached, locked search; a false one selects the
            // plain forward scan.
            if (ignoreCaching)
            {
                return this.Ignored(xMember, ignoredMember);
            }
            else
            {
                return this.Ignored(xMember);
            }
        }

        /// <summary>
        /// Method that does comparison.
        /// </summary>
        /// <param name="xMember">Member to compare.</param>
        /// <returns>Index of the matching item, or -1.</returns>
        internal int Ignored(string xMember)
        {
            int cnt = 0;
            // Scans from the start, so with duplicate names the lowest index is returned; an empty
            // array gives -1 at once.
            while (cnt < this.mIgnoreArray.Length)
            {
                var isMatch = string.Equals(this.mIgnoreArray[cnt], xMember, System.StringComparison.OrdinalIgnoreCase);
                if (isMatch)
                {
                    return cnt;
                }

                cnt = cnt + 1;
            }

            return -1;
        }

        /// <summary>
        /// Method that does comparison.
        /// </summary>
        /// <param name="xMember">Member to compare.</param>
        /// <param name="ignoredMember">Cache of already handled items.</param>
        /// <returns>Index of the matching item, or -1.</returns>
        private int Ignored(string xMember, IgnoredMemberCache ignoredMember)
        {
            var result = -1;
            // The lock is taken on the cache's SyncRoot, so the AlreadyCached checks run while
            // other users of the same cache are held off.
            object syncRoot = ignoredMember.SyncRoot;
            bool locked = false;
            try
            {
                // The ref overload sets locked only once the lock is taken, so the finally block
                // exits the monitor only when it was actually entered.
                System.Threading.Monitor.Enter(syncRoot, ref locked);

                // Searches from the end, so with duplicate names the highest index not yet cached
                // wins; a lower duplicate is returned only when every later one is already cached.
                for (int cnt = this.mIgnoreArray.Length - 1; cnt >= 0; cnt--)
                {
                    // Uses invariant-culture case folding here, while the uncached overload uses
                    // ordinal case folding, so the two paths can disagree on non-ASCII names.
                    if (string.Equals(this.mIgnoreArray[cnt], xMember, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Cached indexes are skipped rather than ending the search, so an earlier
                        // duplicate can still match.
                        if (ignoredMember.AlreadyCached(cnt))
                        {
                            continue;
                        }

                        result = cnt;
                        break;
                    }
                }
            }
            finally
            {
                if (locked)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the ignored member names.
        /// </summary>
        internal string[] Members
        {
            get
            {
                // Returns the stored array itself, so callers that change it change what later
                // lookups match.
                return this.mIgnoreArray;
            }
        }

        /// <summary>
        /// Shared instance.
        /// </summary>
        internal static IgnoredMembers Instance = new IgnoredMembers();
    }
}
