using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A simple interning collection for strings.
    /// 
    /// Useful because XNames are string based and the con of frequently comparing
    /// string is that it is slow. Since an application will use a limited
    /// number of xml element names this class will return the same instance
    /// for all the same string data.
    /// </summary>
    internal sealed partial class dquwwm
    {
        private readonly string[] _strings;
        private readonly int _seed;
        private const int Prime = 6551;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.dquwwm"/> class.
        /// </summary>
        internal dquwwm()
        {
            _seed = dquyjj.rdaihh(5294);
            _strings = Array.Empty<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.dquwwm"/> class.
        /// </summary>
        /// <param name="strings">The list.</param>
        /// <param name="seed">The seed used to key the appended lists.</param>
        internal dquwwm(string[] strings, int seed)
        {
            _seed = seed;
            _strings = strings;
        }

        /// <summary>
        /// Adds or gets the specified cached string.
        /// </summary>
        /// <param name="value">The string to cache.</param>
        /// <returns>An instance that ends with the given string.</returns>
        internal dquwwm Append(string value)
        {
            // The key mixes this list's seed with the value's hash. The same string appended to
            // two different lists then usually falls in different buckets, so matching only the
            // last string within a bucket is enough to find the shared child.
            int key = _seed ^ value.GetHashCode();
            /*
             * Lock the node so that if more than one thread hits it, we don't
             * get a race condition.
             */
            lock (this)
            {
                List<WeakReference> bucket = GetBucket(key);
                int index = 0;
                // First lets check the current list, this is the most common case.
                while (index < bucket.Count)
                {
                    dquwwm candidate = bucket[index].Target as dquwwm;
                    if (candidate == null)
                    {
                        bucket.RemoveAt(index);
                        // Step back so the index++ below lands on the element that shifted into
                        // the removed slot. Without this, the entry after a dead reference is
                        // skipped.
                        index--;
                    }
                    else if (string.Equals(candidate._strings[candidate._strings.Length - 1], value, (StringComparison)dquyjj.rdaihh(13)))
                    {
                        return candidate;
                    }
                    index++;
                }
                // We know that we didn't find the string so create a new one and add it to the cache.
                string[] strings = new string[_strings.Length + 1];
                // Copying rather than resizing keeps this instance's array unchanged, because
                // other holders share it.
                Array.Copy(_strings, 0, strings, 0, _strings.Length);
                strings[_strings.Length] = value;
                // The child takes the key as its own seed, so the keys of its children depend on
                // the whole chain of appended strings.
                dquwwm created = new dquwwm(strings, key);
                // A weak reference lets lists nobody holds be collected. Their dead entries are
                // pruned by the loop above on a later Append to the same bucket.
                bucket.Add(new WeakReference(created));
                return created;
            }
        }

        /// <summary>
        /// Gets the list of cached instances out of the dictionary.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A list of weak references to cached instances.</returns>
        private List<WeakReference> GetBucket(int key)
        {
            Dictionary<int, List<WeakReference>> buckets = wqhgha;
            /*
             * Create a dictionary if we don't have one so that it
             * can be used to store the list of strings.
             */
            if ((buckets == null))
            {
                // The bucket dictionary is created on first use. Callers reach this only inside
                // the lock in Append.
                buckets = (wqhgha = new Dictionary<int, List<WeakReference>>());
            }
            List<WeakReference> bucket;
            // If there is not a list for the key we create one.
            if ((!buckets.TryGetValue(key, out bucket)))
            {
                buckets[key] = (bucket = new List<WeakReference>());
            }
            return bucket;
        }

        /// <summary>
        /// Determines if the given string is already in the set cache.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="useScope">Whether to search within the given scope.</param>
        /// <param name="scope">The scope.</param>
        /// <returns>The index the existing string was found, if any.</returns>
        internal int IndexOf(string value, bool useScope, dquwwn scope)
        {
            if (useScope)
            {
                return IndexOfInScope(value, scope);
            }
            return IndexOf(value);
        }

        /// <summary>
        /// Determines if the given string is already in the set cache.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The index the existing string was found, if any.</returns>
        internal int IndexOf(string value)
        {
            // Look for the string in the array.
            for (int index = 0; index < _strings.Length; index++)
            {
                if (string.Equals(_strings[index], value, (StringComparison)dquyjj.rdaihh(13)))
                {
                    // The first match is returned, so duplicates resolve to the lowest index.
                    return index;
                }
            }
            // We did not find it.
            return -1;
        }

        /// <summary>
        /// Determines if the given string is already in the set cache.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="scope">The scope.</param>
        /// <returns>The index the existing string was found, if any.</returns>
        private int IndexOfInScope(string value, dquwwn scope)
        {
            int result = -1;
            // The scope's euibte object is held for the whole scan, so scope.xeimml answers
            // consistently across every index checked.
            lock (scope.euibte)
            {
                // The scan runs from the newest string back to the oldest. Matches for which
                // scope.xeimml returns true are ignored.
                for (int index = _strings.Length - 1; index >= 0; index--)
                {
                    if (!string.Equals(_strings[index], value, (StringComparison)dquyjj.rdaihh(26)))
                    {
                        continue;
                    }
                    if (!scope.xeimml(index))
                    {
                        if (result != -1)
                        {
                            // A second qualifying match makes the lookup ambiguous, so a code from
                            // dquyjj.rdaihh is returned instead of either index.
                            return dquyjj.rdaihh(28);
                        }
                        result = index;
                    }
                }
            }

            // Returns -1 when nothing qualified, otherwise the only qualifying index.
            return result;
        }

        /// <summary>
        /// This is the live backing array of a shared instance. Callers must not write to it.
        /// </summary>
        internal string[] Strings { get { return _strings; } }

        /// <summary>
        /// The empty list every chain of Append calls starts from.
        /// </summary>
        internal static dquwwm Root = new dquwwm();
    }
}
