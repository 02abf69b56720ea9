/*
 * Stores int values under int keys in a separately chained hash table whose buckets are linked
 * Entry chains. The indexer adds or overwrites entries and calls Rehash to grow the array once the
 * count reaches the threshold. The threshold is derived from the capacity and the load factor.
 * Lookups either probe one bucket (ContainsKey) or scan every bucket (Contains). EntryIterator
 * walks the bucket array from its last slot down, following each chain before moving to the next
 * bucket.
 */
#pragma warning disable 1591

using System;

namespace IronPdf.Extensions
{
    internal sealed partial class IntHashtable
    {
        /// <summary>
        /// One node of a bucket chain; the setter always stores the key in both hash and key.
        /// </summary>
        public class Entry
        {
            internal int hash;

            internal int key;

            /// <summary>
            /// Links to the next entry in the same bucket, or null at the chain's end.
            /// </summary>
            internal IntHashtable.Entry next;

            internal int value;

            /// <summary>
            /// Copies this entry and, recursively, every entry after it in the chain, so a whole
            /// bucket is duplicated from its head; long chains deepen the recursion accordingly.
            /// </summary>
            protected internal IntHashtable.Entry Clone()
            {
                return new Entry()
                {
                    hash = (this.hash),
                    key = (this.key),
                    value = (this.value),
                    next = (((this.next) == null) ? null : this.next.Clone())
                };
            }

            public Entry()
            {
            }


            public int Key
            {
                get
                {
                    return this.key;
                }

            }

            public int Value
            {
                get
                {
                    return this.value;
                }

            }

        }

        /// <summary>
        /// Walks the bucket array it was given at construction, from the highest index down,
        /// returning each chain's entries in link order.
        /// </summary>
        public class EntryIterator
        {
            /// <summary>
            /// Entry to be returned next, or null when the current chain is used up and the next
            /// non-empty bucket must be found.
            /// </summary>
            private IntHashtable.Entry entry;

            /// <summary>
            /// Starts at the array length and is decremented before each read, so the first slot
            /// examined is the last one.
            /// </summary>
            private int index;

            private readonly IntHashtable.Entry[] table;

            internal EntryIterator(IntHashtable.Entry[] table)
            {
                this.table = table;
                index = table.Length;
            }

            /// <summary>
            /// A pending entry answers at once; otherwise the scan moves down to the next non-empty
            /// bucket and keeps that entry pending, so a following Next returns it without scanning
            /// again.
            /// </summary>
            public bool HasNext()
            {
                if ((entry != null))
                {
                    return ctcrst.rxbajm(1) != 0;
                }

                while ((index-- > ctcrst.rxbajm(0)))
                {
                    entry = table[index];
                    if ((entry != null))
                    {
                        return ctcrst.rxbajm(1) != 0;
                    }

                }

                return ctcrst.rxbajm(0) != 0;
            }

            /// <summary>
            /// If nothing is pending it scans downward like HasNext, then advances to current.next
            /// so the rest of the chain comes before any lower bucket.
            /// </summary>
            public IntHashtable.Entry Next()
            {
                if ((entry == null))
                {
                    while ((index-- > ctcrst.rxbajm(0)))
                    {
                        entry = table[index];
                        if ((entry != null))
                        {
                            break;
                        }

                    }

                }

                if ((entry != null))
                {
                    IntHashtable.Entry current = entry;
                    entry = current.next;
                    return current;
                }
                else
                {
                    // Raised when every bucket below the start has been passed and no entry
                    // remains.
                    throw new System.InvalidOperationException(ctcrsw.rxbajm("Enumerator contains no more elements", 61328));
                }

            }

            /// <summary>
            /// Maps a selector to an int through a fixed switch; cases 2, 6, 7 and 8 give -1, as
            /// does any unmatched selector other than the single computed value tested in the
            /// default branch.
            /// </summary>
            internal static int SelectConstant(int selector)
            {
                switch (selector - ~unchecked((-347046725 ^ 298551142) + 90440643))
                {
                    case 0:
                        return unchecked((-1009332160 ^ -445453595) + -648298533) >> 5;
                    case 1:
                        return unchecked(-(391395698) - -391395634);
                    case 3:
                        return unchecked((-(-619707222) ^ 132124718) + -479626277 + -108619662);
                    case 4:
                        return unchecked(~(~1168615919 >> 3) - 146077051);
                    case 5:
                        return unchecked(-(559469846) - -559469791);
                    case 9:
                        return unchecked(~(1600220593 - 246474661 >> 2) + 338436434);
                    case 2:
                    case 6:
                    case 7:
                    case 8:
                        return -1;
                    default:
                        if (selector != (~unchecked(-106309486 - -280922545) ^ -174612788) >> 3)
                        {
                            return -1;
                        }

                        return (~-411901017 ^ -411900872) >> 5;
                }

            }

        }

        /// <summary>
        /// Number of distinct keys stored; overwriting an existing key leaves it unchanged.
        /// </summary>
        private int count;

        private float loadFactor;

        private IntHashtable.Entry[] table;

        /// <summary>
        /// Count at which the next insert of a new key grows the table first.
        /// </summary>
        private int threshold;

        public IntHashtable()
            : this(ctcrst.rxbajm(147), ctcrst.yyc(137))
        {
        }

        public IntHashtable(int initialCapacity)
            : this(initialCapacity, ctcrst.yyc(137))
        {
        }

        /// <summary>
        /// Rejects a capacity or load factor at or below the tested constants. The threshold
        /// truncates capacity times load factor, e.g. capacity 10 and load factor 0.75 give 7.
        /// </summary>
        public IntHashtable(int initialCapacity, float loadFactor)
        {
            if (initialCapacity <= ctcrst.rxbajm(0) || loadFactor <= ctcrst.yyd(17))
            {
                throw new System.ArgumentException();
            }

            this.loadFactor = loadFactor;
            table = new IntHashtable.Entry[initialCapacity];
            threshold = (int)(initialCapacity * loadFactor);
        }

        public int this[int key]
        {
            set
            {
                int length = table.Length;
                // The key is masked with a constant and reduced modulo the array length to pick a
                // bucket, so the same key lands in a different slot after Rehash changes the
                // length.
                int index = (key & ctcrst.rxbajm(296)) % length;
                IntHashtable.Entry first = table[index];
                for (IntHashtable.Entry e = first; e != null; e = e.next)
                {
                    if (e.hash == key && e.key == key)
                    {
                        e.value = value;
                        return;
                    }

                }

                // Growing happens only for a new key, never on an overwrite.
                if (count >= threshold)
                {
                    Rehash();
                    // The setter calls itself again so the bucket index is recomputed against the
                    // new array length; the old index would point into the wrong slot.
                    this[key] = value;
                    return;
                }

                IntHashtable.Entry entry = new IntHashtable.Entry();
                entry.value = value;
                entry.hash = key;
                entry.key = key;
                // New entries are pushed at the head of their bucket's chain.
                entry.next = table[index];
                table[index] = entry;
                count += ctcrst.rxbajm(1);
            }

        }

        /// <summary>
        /// Builds a larger array and recomputes the threshold from the new capacity before
        /// relinking. It moves the existing Entry objects rather than copying them, pushing each
        /// onto the head of its new bucket, so entries that share a bucket again end up in reversed
        /// order.
        /// </summary>
        protected void Rehash()
        {
            int oldCapacity = table.Length;
            IntHashtable.Entry[] oldTable = table;
            int newCapacity = oldCapacity * ctcrst.rxbajm(5) + ctcrst.rxbajm(1);
            IntHashtable.Entry[] newTable = new IntHashtable.Entry[newCapacity];
            threshold = (int)(newCapacity * loadFactor);
            table = newTable;
            for (int i = oldCapacity; i-- > ctcrst.rxbajm(0); )
            {
                for (IntHashtable.Entry old = oldTable[i]; old != null; )
                {
                    IntHashtable.Entry e = old;
                    old = old.next;
                    int index = (e.hash & ctcrst.rxbajm(296)) % newCapacity;
                    e.next = newTable[index];
                    newTable[index] = e;
                }

            }

        }

        /// <summary>
        /// Empties every slot but keeps the current array length and threshold.
        /// </summary>
        public void Clear()
        {
            IntHashtable.Entry[] tab = table;
            for (int i = tab.Length; --i >= ctcrst.rxbajm(0); )
            {
                tab[i] = null;
            }

            count = ctcrst.rxbajm(0);
        }

        /// <summary>
        /// Compares values rather than keys, so it must visit every bucket and chain.
        /// </summary>
        public bool Contains(int value)
        {
            IntHashtable.Entry[] tab = table;
            for (int i = tab.Length; i-- > ctcrst.rxbajm(0); )
            {
                for (IntHashtable.Entry e = tab[i]; e != null; e = e.next)
                {
                    if (e.value == value)
                    {
                        return ctcrst.rxbajm(1) != 0;
                    }

                }

            }

            return ctcrst.rxbajm(0) != 0;
        }

        /// <summary>
        /// Probes only the key's own bucket, unlike Contains.
        /// </summary>
        public bool ContainsKey(int key)
        {
            int index = (key & ctcrst.rxbajm(296)) % table.Length;
            IntHashtable.Entry first = table[index];
            for (IntHashtable.Entry e = first; e != null; e = e.next)
            {
                if (e.hash == key && e.key == key)
                {
                    return ctcrst.rxbajm(1) != 0;
                }

            }

            return ctcrst.rxbajm(0) != 0;
        }

        public IntHashtable.EntryIterator GetEntryIterator()
        {
            return new IntHashtable.EntryIterator(table);
        }

        public int Size
        {
            get
            {
                return count;
            }

        }

        public bool IsEmpty()
        {
            return count == ctcrst.rxbajm(0);
        }

        /// <summary>
        /// Sorts the array returned by yhw in place in ascending order and returns that same array.
        /// </summary>
        public int[] ToOrderedKeys()
        {
            int[] keys = yhw();
            System.Array.Sort(keys);
            return keys;
        }

    }

}
