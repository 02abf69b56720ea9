/*
 * Maps a name to its position in a string array, using ordinal comparison. The plain lookup scans
 * forward and returns the first match. The tracker lookup locks the tracker's jbnifk object, scans
 * from the end and returns the last match that tracker.ebxikg accepts. Both return -1 when nothing
 * matches.
 */
using System;

namespace IronPdf.Extensions
{
    internal class NameIndexTable
    {
        /// <summary>
        /// Shared instance built by the parameterless constructor, so its Names array is empty and
        /// every lookup on it returns -1.
        /// </summary>
        internal static NameIndexTable Instance = new NameIndexTable();
        private readonly string[] names;
        private readonly int tableId;
        private const int Marker = 6551;
        internal string[] Names => names;
        internal NameIndexTable()
        {
            tableId = lmbyhb.ykscjw(2264);
            names = Array.Empty<string>();
        }

        /// <summary>
        /// Keeps the given array itself rather than a copy, so later changes to entries show
        /// through Names.
        /// </summary>
        internal NameIndexTable(string[] entries, int id)
        {
            tableId = id;
            names = entries;
        }

        internal int IndexOf(string name, bool useTracker, lmbwuf tracker)
        {
            if (!useTracker)
            {
                return IndexOf(name);
            }

            return IndexOf(name, tracker);
        }

        private int IndexOf(string name, lmbwuf tracker)
        {
            int num = -1;
            object syncRoot = tracker.jbnifk;
            var lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                // Scanning backward decides which duplicate wins: for names {"a","b","a"}, index 2
                // is tested first, and index 0 only if ebxikg rejects 2.
                for (int num2 = names.Length - 1; num2 >= 0; num2 += -1)
                {
                    if (!string.Equals(names[num2], name, StringComparison.Ordinal) || !tracker.ebxikg(num2))
                    {
                        continue;
                    }

                    num = num2;
                    return num;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
            return num;
        }
        internal int IndexOf(string name)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (!string.Equals(names[i], name, StringComparison.Ordinal))
                {
                    continue;
                }
                
                return i;
            }
            return -1;
        }
    }
}
