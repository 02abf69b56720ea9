/*
 * Builds chains of names that grow one name at a time and reuses an existing chain for the same
 * step instead of building a copy. Push combines the chain's hash with the new name's hash and
 * looks up that key in the nqipqj dictionary of weak references. It prunes collected entries as it
 * scans and returns any live chain whose last name matches, ignoring case. Lookups go through
 * Resolve, which either finds the first case-insensitive match or, with a filter, searches under
 * the filter's lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class ScopeChain
    {
        private readonly string[] _names;
        private readonly int _hash;
        private const int HashPrime = 6551;
        internal ScopeChain()
        {
            // Starts from the shared seed hash and no names, so every chain grows from the same
            // root.
            _hash = oqlkwl.mkhgyn(2264);
            _names = Array.Empty<string>();
        }

        internal ScopeChain(string[] names, int hash)
        {
            _hash = hash;
            _names = names;
        }

        internal ScopeChain Push(string name)
        {
            var lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);

                // XOR of the parent hash and the name hash is the bucket key, so different chains
                // can land in one bucket; the loop below tells them apart by last name only.
                var hashCode = _hash ^ name.GetHashCode();
                var list = GetBucket(hashCode);
                for (var i = 0; i < list.Count; i++)
                {
                    var restrictedAssemblyStore = list[i].Target as ScopeChain;
                    if (restrictedAssemblyStore == null)
                    {
                        // Drops a chain that has been collected and steps i back so the next entry
                        // is not skipped.
                        list.RemoveAt(i);
                        i--;
                        continue;
                    }

                    if (!string.Equals(
                        restrictedAssemblyStore._names[restrictedAssemblyStore._names.Length - 1],
                        name,
                        StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    return restrictedAssemblyStore;
                }

                // Copies the parent names and appends the new one, so ["a"] pushed with "b" yields
                // ["a","b"]; the parent array is left unchanged.
                var array = new string[_names.Length + 1];
                var result = new ScopeChain(array, hashCode);
                Array.Copy(_names, 0, array, 0, _names.Length);
                array[_names.Length] = name;
                // Held weakly so the cache does not by itself keep unused chains alive.
                list.Add(new WeakReference(result));

                return result;
            }
            finally
            {
                if (lockTaken) Monitor.Exit(this);
            }
        }

        private List<WeakReference> GetBucket(int hash)
        {
            // The dictionary is created on first use, inside Push's lock.
            if (nqipqj == null)
            {
                nqipqj = new Dictionary<int, List<WeakReference>>();
            }

            List<WeakReference> value;
            if (!nqipqj.TryGetValue(hash, out value))
            {
                nqipqj[hash] = value = new List<WeakReference>();
            }

            return value;
        }

        internal int Resolve(string name, bool useFilter, oqljjs filter)
        {
            if (useFilter)
            {
                return ResolveFiltered(name, filter);
            }

            return IndexOf(name);
        }

        /// <summary>
        /// Returns the first case-insensitive match, or -1 when the name is absent or the chain is
        /// empty.
        /// </summary>
        internal int IndexOf(string name)
        {
            for (var i = 0; i < _names.Length; i++)
            {
                if (!string.Equals(_names[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                return i;
            }

            return -1;
        }

        private int ResolveFiltered(string name, oqljjs filter)
        {
            var result = -1;

            object obj = filter.qxkxnq;
            var lockTaken = false;

            try
            {
                Monitor.Enter(obj, ref lockTaken);

                // Scans from the end with a case-sensitive compare and skips any index the
                // filter's mpcuon reports true for. A second accepted match ends the scan with the
                // mkhgyn(28) value instead of an index.
                for (var i = _names.Length - 1; i >= 0; i--)
                {
                    if (!string.Equals(_names[i], name, StringComparison.Ordinal))
                        continue;
                    if (filter.mpcuon(i))
                        continue;
                    if (result != -1)
                    {
                        return oqlkwl.mkhgyn(28);
                    }

                    result = i;
                }

                return result;
            }
            finally
            {
                if (lockTaken) Monitor.Exit(obj);
            }
        }

        internal string[] Names => _names;

        internal static ScopeChain Empty = new ScopeChain();
    }
}
