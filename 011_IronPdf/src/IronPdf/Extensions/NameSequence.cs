/*
 * Interns immutable sequences of name strings, so that appending the same name to the same
 * sequence returns the same shared instance while anything still holds it. A static cache maps a
 * combined hash to weak references. Append searches that bucket under one lock, drops collected
 * entries, and builds a new sequence only when no live match exists. IndexOf then finds a name's
 * position either exactly or ignoring case.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class NameSequence
    {
        private readonly string[] names;
        private readonly int hash;

        /// <summary>
        /// Created lazily in GetBucket. Different sequences can land in one bucket, and weak
        /// entries let unused sequences be collected.
        /// </summary>
        private static Dictionary<int, List<WeakReference>> cache;
        private static readonly object cacheLock = new object();
        internal static NameSequence Empty = new NameSequence();

        internal NameSequence()
        {
            this.hash = 5288;
            this.names = Array.Empty<string>();
        }

        internal NameSequence(string[] flags, int hash)
        {
            this.hash = hash;
            this.names = flags;
        }

        internal NameSequence Append(string flag)
        {
            // XOR makes order irrelevant: appending "a" then "b" gives the same hash as "b" then
            // "a", so HasChildNames must compare every name.
            int childHash = this.hash ^ flag.GetHashCode();
            lock (cacheLock) {
                var list = this.GetBucket(childHash);
                NameSequence choice = null;
                int routeIndex = 0;
                while (routeIndex < list.Count) {
                    var item = list[routeIndex].Target as NameSequence;
                    // A collected entry is removed in place, and stepping the index back cancels
                    // the increment below so the shifted next entry is not skipped.
                    if (item is null) {
                        list.RemoveAt(routeIndex);
                        routeIndex -= 1;
                    } else if (this.HasChildNames(item, flag)) {
                        choice = item;
                        break;
                    }

                    routeIndex += 1;
                }

                if (choice is null) {
                    // Copies instead of sharing the parent's array, so no sequence's array changes
                    // after it is built.
                    var item = new string[this.names.Length + 1];
                    Array.Copy(this.names, 0, item, 0, this.names.Length);
                    item[this.names.Length] = flag;
                    choice = new NameSequence(item, childHash);
                    list.Add(new WeakReference(choice));
                }

                return choice;
            }
        }

        /// <summary>
        /// True only when item equals this sequence plus flag, compared ordinally name by name.
        /// </summary>
        private bool HasChildNames(NameSequence item, string flag)
        {
            if (item.names.Length != this.names.Length + 1)
                return false;
            for (int i = 0; i < this.names.Length; i++) {
                if (!string.Equals(item.names[i], this.names[i], StringComparison.Ordinal))
                    return false;
            }
            return string.Equals(item.names[this.names.Length], flag, StringComparison.Ordinal);
        }

        private List<WeakReference> GetBucket(int position)
        {
            // Only reached inside cacheLock in Append, so the lazy creation is not raced.
            if (cache is null)
                cache = new Dictionary<int, List<WeakReference>>();

            if (!cache.TryGetValue(position, out var list))
                cache[position] = list = new List<WeakReference>();
            return list;
        }

        internal int IndexOf(string fragment, bool isRoot, tmldfw bag)
        {
            if (isRoot)
                return this.IndexOfIgnoreCase(fragment, bag);
            return this.IndexOfExact(fragment);
        }

        internal int IndexOfExact(string fragment)
        {
            for (var routeIndex = 0; routeIndex < this.names.Length; routeIndex += 1) {
                if (string.Equals(this.names[routeIndex], fragment, StringComparison.Ordinal))
                    return routeIndex;
            }

            return -1;
        }

        private int IndexOfIgnoreCase(string fragment, tmldfw bag)
        {
            int low = -1;
            lock (bag.yorauz) {
                // Scans from the end and skips indexes for which bag.eakhqv returns true, so the
                // first hit is the highest matching index.
                for (var routeIndex = this.names.Length - 1; routeIndex >= 0; routeIndex -= 1) {
                    if (string.Equals(this.names[routeIndex], fragment, StringComparison.OrdinalIgnoreCase) &&
                        !bag.eakhqv(routeIndex)) {
                        if (low == -1) {
                            low = routeIndex;
                        } else {
                            return 5;
                        }
                    }
                }
            }

            // Stays -1 when no name matches.
            return low;
        }

        internal string[] Names =>
            this.names;

    }

}
