/*
 * Maps int keys to int values with a chained hash table: each bucket holds a singly linked list of
 * Entry nodes, and a key's bucket is its value with the sign bit cleared, modulo the table length.
 * The indexer setter, Remove and Clear keep count in step with the chains. When count reaches
 * threshold, the next insertion of a new key grows the table to six times its size plus one and
 * relinks every entry. Entries() hands out an EntryIterator over the current bucket array, where
 * HasNext and Next walk the buckets from the highest index down, following each chain.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class IntIntHashMap
    {
        /// <summary>
        /// Number of entries linked into the table.
        /// </summary>
        private int count;
        private float loadFactor;
        private Entry[] table;
        /// <summary>
        /// Insertions of new keys rehash once count reaches this, which is table.Length times
        /// loadFactor, truncated.
        /// </summary>
        private int threshold;
        public IntIntHashMap() : this(144, 0.80f)
        {
        }
        public IntIntHashMap(int initialCapacity)
            : this(initialCapacity, 0.80f)
        {
        }
        /// <summary>
        /// Both arguments must be positive. For example, capacity 1 with factor 0.8 gives threshold
        /// 0, so the first new key triggers a rehash to 7 buckets.
        /// </summary>
        public IntIntHashMap(int initialCapacity, float loadFactor)
        {
            if (initialCapacity <= 0 || loadFactor <= 0.0f)
            {
                throw new ArgumentException();
            }
            this.loadFactor = loadFactor;
            table = new Entry[initialCapacity];
            threshold = (int)(initialCapacity * loadFactor);
        }
        /// <summary>
        /// Reading a missing key returns 0, the same as reading a key stored with value 0; use
        /// ContainsKey to tell them apart.
        /// </summary>
        public int this[int key]
        {
            get
            {
                int hash = key;
                Entry[] buckets = table;
                // Masking the sign bit keeps the index non-negative: key -1 becomes 0x7fffffff,
                // which lands in bucket 0x7fffffff % 144 with the default capacity.
                int index = (hash & 0x7fffffff) % buckets.Length;
                for (Entry e = buckets[index]; e != null; e = e.next)
                {
                    if (e.hash == hash && e.key == key)
                    {
                        return e.value;
                    }
                }
                return 0;
            }
            set
            {
                int hash = key;
                Entry[] buckets = table;
                int index = (hash & 0x7fffffff) % buckets.Length;
                for (Entry e = buckets[index]; e != null; e = e.next)
                {
                    if (e.hash == hash && e.key == key)
                    {
                        e.value = value;
                        return;
                    }
                }
                // The table grows only when a new key is added, never when an existing key is
                // overwritten.
                if (count >= threshold)
                {
                    Rehash();
                    // The local buckets and index still refer to the old array, so the assignment
                    // is retried through the indexer against the rebuilt table.
                    this[key] = value;
                    return;
                }
                // New entries are pushed onto the front of their bucket's chain.
                Entry entry = new Entry();
                entry.value = value;
                entry.hash = hash;
                entry.next = buckets[index];
                buckets[index] = entry;
                entry.key = key;
                count++;
                return;
            }
        }
        protected void Rehash()
        {
            int newIndex;
            int oldCapacity = table.Length;
            Entry[] oldTable = table;
            // With the default 144 buckets this gives 865, and a new threshold of 692 at factor
            // 0.8.
            int newCapacity = oldCapacity * 6 + 1;
            Entry[] newTable = new Entry[newCapacity];
            threshold = (int)(newCapacity * loadFactor);
            table = newTable;
            // Each entry is relinked into the new array instead of copied, so existing Entry
            // objects keep their identity and values.
            for (int i = oldCapacity; i-- > 0;)
            {
                for (Entry old = oldTable[i]; old != null;)
                {
                    Entry e = old;
                    old = old.next;
                    newIndex = (e.hash & 0x7fffffff) % newCapacity;
                    e.next = newTable[newIndex];
                    newTable[newIndex] = e;
                }
            }
        }
        /// <summary>
        /// The bucket array keeps its current size; only the chains are dropped.
        /// </summary>
        public void Clear()
        {
            Entry[] buckets = table;
            for (int index = buckets.Length; --index >= 0; )
            {
                buckets[index] = null;
            }
            count = 0;
        }
        /// <summary>
        /// This is a full scan of every bucket and chain, because values are not indexed.
        /// </summary>
        public bool ContainsValue(int value)
        {
            Entry[] buckets = table;
            for (int i = buckets.Length; i-- > 0;)
            {
                for (Entry e = buckets[i]; e != null; e = e.next)
                {
                    if (e.value == value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public bool ContainsKey(int key)
        {
            int hash = key;
            Entry[] buckets = table;
            int index = (hash & 0x7fffffff) % buckets.Length;
            for (Entry e = buckets[index]; e != null; e = e.next)
            {
                if (e.hash == hash && e.key == key)
                {
                    return true;
                }
            }
            return false;
        }
        public EntryIterator Entries()
        {
            return new EntryIterator(table);
        }
        public bool IsEmpty()
        {
            return count == 0;
        }
        /// <summary>
        /// Unlinks the matching entry and returns its value, or returns 0 when the key is absent.
        /// </summary>
        public int Remove(int key)
        {
            int hash = key;
            Entry[] buckets = table;
            int index = (hash & 0x7fffffff) % buckets.Length;
            Entry previous = null;
            for (Entry e = buckets[index]; e != null; e = e.next)
            {
                if (e.hash == hash && e.key == key)
                {
                    if (previous != null)
                    {
                        previous.next = e.next;
                    }
                    else
                    {
                        buckets[index] = e.next;
                    }
                    count--;
                    return e.value;
                }
                previous = e;
            }
            return 0;
        }
        /// <summary>
        /// Returns the keys from GetKeys sorted in ascending order.
        /// </summary>
        public int[] GetSortedKeys()
        {
            int[] ret = GetKeys();
            Array.Sort<int>(ret);
            return ret;
        }
        public int Count
        {
            get
            {
                return count;
            }
        }
        public class Entry
        {
            internal int hash;
            internal int key;
            internal Entry next;
            internal int value;
            /// <summary>
            /// Copies the whole chain from this node on, recursively.
            /// </summary>
            protected internal Entry Clone()
            {
                return new Entry
                {
                    hash = hash,
                    key = key,
                    value = value,
                    next = next != null ? next.Clone() : null,
                };
            }
            public int Key
            {
                get
                {
                    return key;
                }
            }
            public int Value
            {
                get
                {
                    return value;
                }
            }
        }
        public class EntryIterator
        {
            private Entry current;
            private int index;
            private readonly Entry[] buckets;
            /// <summary>
            /// The iterator starts past the last bucket and counts down.
            /// </summary>
            internal EntryIterator(Entry[] table)
            {
                buckets = table;
                index = table.Length;
            }
            /// <summary>
            /// When current is empty, this advances index to the next non-empty bucket and caches
            /// that bucket's head. The loop body runs at most once per bucket.
            /// </summary>
            public bool HasNext()
            {
                if (current != null)
                {
                    return true;
                }
                while (index > 0)
                {
                    for (Entry next = buckets[--index]; next != null; next = next.next)
                    {
                        current = next;
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Returns the cached entry and steps to its successor, or else scans down to the next
            /// non-empty bucket.
            /// </summary>
            public Entry Next()
            {
                Entry c;
                if (current != null)
                {
                    c = current;
                    current = current.next;
                    return c;
                }
                while (index > 0)
                {
                    for (Entry e = buckets[--index]; e != null; e = e.next)
                    {
                        c = e;
                        current = c.next;
                        return c;
                    }
                }
                // Reached only after every bucket has been consumed.
                throw new InvalidOperationException("");
            }
        }
    }
}
