/*
 * Builds string arrays one element at a time as a shared tree of immutable builders: Add returns a
 * child holding this builder's strings plus one more, and reuses a child it made earlier for the
 * same string. Children are cached per parent under a running XOR hash and held through weak
 * references, so unused ones can be collected. HashFor then gives an element's index in the array,
 * either by exact ordinal match or by a case-insensitive match that skips indices the given
 * context reports as matched.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StringArrayBuilder
    {
        private readonly string[] _strings;
        private readonly int _hashCode;
        /// <summary>
        /// Created on first Add; maps a child's hash to the children that share that hash, since
        /// different strings can collide.
        /// </summary>
        private Dictionary<int, List<WeakReference>> _subsequentBuilders;

        private const int Start = 6551;

        internal StringArrayBuilder()
        {
            _hashCode = Start;
            _strings = Array.Empty<string>();
        }

        internal StringArrayBuilder(string[] strings, int hashCode)
        {
            _hashCode = hashCode;
            _strings = strings;
        }

        internal StringArrayBuilder Add(string element)
        {
            // The child's hash is this builder's hash XORed with the element's hash; a null
            // element throws here.
            var hashCode = _hashCode ^ element.GetHashCode();
            // Guards the lazy creation and mutation of the child cache against concurrent Add
            // calls on the same builder.
            lock (this)
            {
                var subsequentBuilders = GetSubsequentBuilders(hashCode);
                for (var i = 0; i < subsequentBuilders.Count; i++)
                {
                    var builder = subsequentBuilders[i].Target as StringArrayBuilder;
                    if (builder == null)
                    {
                        // The builder has been garbage collected.
                        subsequentBuilders.RemoveAt(i--);
                        continue;
                    }

                    // Every cached child already shares this builder's strings as its prefix, so
                    // comparing only its last string is enough.
                    if (string.Equals(builder._strings[builder._strings.Length - 1], element, StringComparison.Ordinal))
                    {
                        return builder;
                    }
                }

                // We haven't seen this string after these strings before; create a new builder.
                var array = new string[_strings.Length + 1];

                Array.Copy(_strings, 0, array, 0, _strings.Length);

                // Add the next string to the end of the new array.
                array[_strings.Length] = element;

                var builderResult = new StringArrayBuilder(array, hashCode);

                // Save this builder so later calls with the same string can reuse it.
                subsequentBuilders.Add(new WeakReference(builderResult));

                return builderResult;
            }
        }

        private List<WeakReference> GetSubsequentBuilders(int hashCode)
        {
            if (_subsequentBuilders == null)
            {
                _subsequentBuilders = new Dictionary<int, List<WeakReference>>();
            }

            if (!_subsequentBuilders.TryGetValue(hashCode, out List<WeakReference> list))
            {
                _subsequentBuilders[hashCode] = list = new List<WeakReference>();
            }
            return list;
        }

        internal int HashFor(string element, bool ignoreCase, StringMatchContext context)
        {
            return ignoreCase ?
                HashFor(element, context) :
                HashFor(element);
        }

        /// <summary>
        /// Returns the first exact ordinal position, or -1; for ["a","b"], "b" gives 1.
        /// </summary>
        internal int HashFor(string element)
        {
            for (var i = 0; i < _strings.Length; i++)
            {
                if (string.Equals(_strings[i], element, StringComparison.Ordinal))
                {
                    return i;
                }
            }
            return -1;
        }

        private int HashFor(string element, StringMatchContext context)
        {
            var hash = -1;
            lock (context.SyncRoot)
            {
                // Scans from the end; for ["Id","ID","x"] and "id" with nothing matched, index 1
                // is taken, then index 0 also fits and -2 is returned.
                for (var i = _strings.Length - 1; i >= 0; i--)
                {
                    if (!string.Equals(_strings[i], element, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    if (context.IsMatched(i))
                    {
                        continue;
                    }

                    // More than one candidate matches.
                    if (hash != -1)
                    {
                        return -2;
                    }

                    hash = i;
                }

                return hash;
            }
        }

        internal string[] Strings => _strings;

        /// <summary>
        /// Shared empty root from which arrays are normally grown.
        /// </summary>
        internal static StringArrayBuilder Default = new StringArrayBuilder();
    }
}
