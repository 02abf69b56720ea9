/*
 * Represents a fixed list of string names and shares child lists between callers. Appending one
 * name goes through a static cache keyed by a combined hash, so asking for the same child again
 * returns the same instance while it is still alive. Cache buckets hold weak references, so unused
 * lists can be collected, and dead entries are pruned during lookup. A name can be looked up from
 * the front, or from the back under a lock taken from a caller-supplied state that also filters
 * the indexes. The static root instance starts with no names.
 */
using System;
using System.Collections.Generic;
using System.Threading;
namespace IronPdf.Extensions
{
    internal sealed class fvebys
    {
        internal fvebys()
        {
            hash = fvedlp.igfdbs(5428);
            path = Array.Empty<string>();
        }

        internal fvebys(string[] path, int hash)
        {
            this.hash = hash;
            this.path = path;
        }

        /// <summary>
        /// Returns the shared list formed by appending name. The child hash is this hash XORed with
        /// the name's hash: a parent hash of 6 and a name hash of 3 give bucket 5. Different lists
        /// can share a bucket, so HasChildPath checks the names before an entry is reused.
        /// </summary>
        internal fvebys voqhyx(string name)
        {
            int childHash = hash ^ name.GetHashCode();
            object obj = cacheLock;
            bool flag = fvedlp.igfdbs(0) != 0;
            fvebys result;
            try
            {
                // Every instance uses the same static cache, so bucket lookup, pruning and
                // insertion all happen under one lock.
                Monitor.Enter(obj, ref flag);
                List<WeakReference> list = GetBucket(childHash);
                for (int i = fvedlp.igfdbs(0); i < list.Count; i += fvedlp.igfdbs(1))
                {
                    fvebys existing = list[i].Target as fvebys;
                    if (existing == null)
                    {
                        // The target was collected, so removing it keeps the bucket small. The
                        // index is then adjusted because RemoveAt shifts the later entries down.
                        list.RemoveAt(i);
                        i -= fvedlp.igfdbs(1);
                    }
                    else if (HasChildPath(existing, name))
                    {
                        return existing;
                    }
                }
                // Builds a new array from the parent names plus name, so this instance's own array
                // is never changed.
                string[] array = new string[path.Length + fvedlp.igfdbs(1)];
                Array.Copy(path, fvedlp.igfdbs(0), array, fvedlp.igfdbs(0), path.Length);
                array[path.Length] = name;
                fvebys created = new fvebys(array, childHash);
                list.Add(new WeakReference(created));
                result = created;
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(obj);
                }
            }
            return result;
        }

        private bool HasChildPath(fvebys existing, string name)
        {
            // A match must be exactly one name longer than this list, agree on every parent name,
            // and end with name.
            if (existing.path.Length != path.Length + fvedlp.igfdbs(1))
            {
                return false;
            }
            for (int i = fvedlp.igfdbs(0); i < path.Length; i += fvedlp.igfdbs(1))
            {
                if (!string.Equals(existing.path[i], path[i], (StringComparison)fvedlp.igfdbs(13)))
                {
                    return false;
                }
            }
            return string.Equals(existing.path[path.Length], name, (StringComparison)fvedlp.igfdbs(13));
        }

        private List<WeakReference> GetBucket(int bucketHash)
        {
            // The cache is created lazily, and only under cacheLock, which voqhyx holds while
            // calling this.
            if (cache == null)
            {
                cache = new Dictionary<int, List<WeakReference>>();
            }
            List<WeakReference> list;
            if (!cache.TryGetValue(bucketHash, out list))
            {
                cache[bucketHash] = list = new List<WeakReference>();
            }
            return list;
        }

        /// <summary>
        /// Chooses the plain front-to-back search, or the state-aware search when useState is true.
        /// The state is only read in the second case.
        /// </summary>
        internal int voqhyz(string name, bool useState, fvebyt state)
        {
            if (useState)
            {
                return FindWithState(name, state);
            }
            return voqhza(name);
        }

        /// <summary>
        /// Returns the first index whose name matches, or -1 when none does, including when the
        /// list is empty.
        /// </summary>
        internal int voqhza(string name)
        {
            for (int i = fvedlp.igfdbs(0); i < path.Length; i += fvedlp.igfdbs(1))
            {
                if (string.Equals(path[i], name, (StringComparison)fvedlp.igfdbs(13)))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans from the last name toward the first, so the deepest match that state.xgoxwn
        /// accepts wins, or -1 if none does. The lock is state.kdnqdq, not cacheLock.
        /// </summary>
        private int FindWithState(string name, fvebyt state)
        {
            int result = -1;
            object syncRoot = state.kdnqdq;
            bool flag = fvedlp.igfdbs(0) != 0;
            try
            {
                Monitor.Enter(syncRoot, ref flag);
                for (int i = path.Length - fvedlp.igfdbs(1); i >= fvedlp.igfdbs(0); i -= fvedlp.igfdbs(1))
                {
                    if (string.Equals(path[i], name, (StringComparison)fvedlp.igfdbs(26)) && state.xgoxwn(i))
                    {
                        result = i;
                        break;
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(syncRoot);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy.
        /// </summary>
        internal string[] wewyyd
        {
            get
            {
                return path;
            }
        }

        private readonly string[] path;

        private readonly int hash;

        private static Dictionary<int, List<WeakReference>> cache;
        private static readonly object cacheLock = new object();

        internal static fvebys bqwbha = new fvebys();
    }
}
