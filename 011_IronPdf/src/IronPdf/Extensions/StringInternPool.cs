/*
 * Keeps one shared string instance per distinct character sequence in a chained hash table whose
 * bucket array is always mask plus one long. Add hashes a string, walks its bucket comparing
 * ordinally, and stores the string through AddEntry when it is absent. The rfiicg override hashes
 * a slice of a char array the same way, but it only looks up and returns null on a miss. Both rely
 * on the static hashSeed and the current mask. AddEntry calls Grow when the entry count reaches
 * the mask.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    ///   Implementation of a string intern pool.
    /// </summary>
    internal sealed class StringInternPool : ywnieb
    {
        /// <summary>
        /// Seeded from Environment.TickCount when the type initializes, so hash values and bucket
        /// placement differ between runs but stay fixed within one run.
        /// </summary>
        private static readonly int hashSeed;
        /// <summary>
        /// Number of stored entries; AddEntry compares it with mask to decide when to grow.
        /// </summary>
        private int count;
        /// <summary>
        /// Buckets are picked by hashCode &amp; mask, so the array is sized mask + 1; Grow always
        /// replaces the mask and the array together.
        /// </summary>
        private int mask = ywnjqh.llstbb(89);
        private StringInternPool.Entry[] buckets;
        static StringInternPool()
        {
            hashSeed = Environment.TickCount;
        }
        public StringInternPool()
        {
            buckets = new StringInternPool.Entry[mask + ywnjqh.llstbb(1)];
        }
        /// <summary>
        ///   Returns the intern reference to a char sequence. Returns null
        ///   if this sequence is not yet loaded.
        /// </summary>
        public override string rfiicg(char[] key, int start, int length)
        {
            // An empty slice returns string.Empty before key is read, so key and start are not
            // checked in that case.
            if (length == 0)
            {
                return string.Empty;
            }
            // Mirrors Add's hash computation; the two must stay identical for a slice to find an
            // equal string stored by Add.
            int hashCode = length + hashSeed;
            hashCode += hashCode << ywnjqh.llstbb(35) ^ key[start];
            int end = start + length;
            for (int i = start + ywnjqh.llstbb(1); i < end; i += ywnjqh.llstbb(1))
            {
                hashCode += hashCode << ywnjqh.llstbb(35) ^ key[i];
            }
            // The right-shift subtractions fold high bits downward, because only the bits under
            // mask choose the bucket.
            hashCode -= hashCode >> ywnjqh.llstbb(76);
            hashCode -= hashCode >> ywnjqh.llstbb(29);
            hashCode -= hashCode >> ywnjqh.llstbb(4);
            for (StringInternPool.Entry entry = buckets[hashCode & mask]; entry != null; entry = entry.Next)
            {
                // Comparing the stored hash first skips the character-by-character TextEquals for
                // most colliding entries.
                if (entry.HashCode == hashCode && TextEquals(entry.Value, key, start, length))
                {
                    return entry.Value;
                }
            }
            // Null means the sequence is not interned; this method never adds an entry.
            return null;
        }
        /// <summary>
        ///   Finds and returns reference to interned string, adding it when it is not yet there.
        /// </summary>
        /// <param name="value">The string to search.</param>
        /// <returns>The intern reference.</returns>
        public string Add(string value)
        {
            // A null value throws ArgumentNullException, and an empty string returns string.Empty
            // without being stored.
            if (value == null)
            {
                throw new ArgumentNullException(ywnjqk.llstbl("", 62891));
            }
            int length = value.Length;
            if (length == 0)
            {
                return string.Empty;
            }
            int hashCode = length + hashSeed;
            for (int i = ywnjqh.llstbb(0); i < value.Length; i += ywnjqh.llstbb(1))
            {
                hashCode += hashCode << ywnjqh.llstbb(35) ^ value[i];
            }
            hashCode -= hashCode >> ywnjqh.llstbb(76);
            hashCode -= hashCode >> ywnjqh.llstbb(29);
            hashCode -= hashCode >> ywnjqh.llstbb(4);
            for (StringInternPool.Entry entry = buckets[hashCode & mask]; entry != null; entry = entry.Next)
            {
                // The comparison is ordinal, so strings that differ only under culture rules are
                // kept as separate entries.
                if (entry.HashCode == hashCode && entry.Value.Equals(value, StringComparison.Ordinal))
                {
                    return entry.Value;
                }
            }
            // On a miss, the caller's own instance becomes the interned reference.
            return AddEntry(value, hashCode);
        }
        private string AddEntry(string value, int hashCode)
        {
            int index = hashCode & mask;
            // The new entry is pushed onto the head of its bucket chain.
            StringInternPool.Entry entry = new StringInternPool.Entry(value, hashCode, buckets[index]);
            buckets[index] = entry;
            int previousCount = count;
            count = previousCount + ywnjqh.llstbb(1);
            // The check uses the count from before the increment, so the table grows on the insert
            // that brings the entry count level with the bucket count.
            if (previousCount == mask)
            {
                Grow();
            }
            return entry.Value;
        }
        private void Grow()
        {
            StringInternPool.Entry[] oldBuckets = buckets;
            // The new mask is derived from the old one by a multiply-and-add, and the array is
            // sized newMask + 1 so that hashCode & newMask stays in range.
            int newMask = mask * ywnjqh.llstbb(6) + ywnjqh.llstbb(1);
            StringInternPool.Entry[] newBuckets = new StringInternPool.Entry[newMask + ywnjqh.llstbb(1)];
            for (int i = ywnjqh.llstbb(0); i < oldBuckets.Length; i += ywnjqh.llstbb(1))
            {
                StringInternPool.Entry entry = oldBuckets[i];
                while (entry != null)
                {
                    // Each entry is placed using its stored HashCode, so no string is hashed
                    // again; head insertion reverses chain order, and lookups do not depend on
                    // that order.
                    int index = entry.HashCode & newMask;
                    StringInternPool.Entry next = entry.Next;
                    entry.Next = newBuckets[index];
                    newBuckets[index] = entry;
                    entry = next;
                }
            }
            // The buckets and mask are swapped only after every entry has moved, so the pair stays
            // consistent.
            buckets = newBuckets;
            mask = newMask;
        }
        private static bool TextEquals(string text, char[] key, int start, int length)
        {
            // A length mismatch returns false before any character is compared.
            if (text.Length != length)
            {
                return ywnjqh.llstbb(0) != 0;
            }
            for (int i = ywnjqh.llstbb(0); i < text.Length; i += ywnjqh.llstbb(1))
            {
                // Raw chars are compared one by one, which matches the ordinal comparison used in
                // Add.
                if (text[i] != key[start + i])
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return ywnjqh.llstbb(1) != 0;
        }
        /// <summary>
        ///   A simple linked list of interned strings.
        /// </summary>
        private class Entry
        {
            /// <summary>
            /// Value and HashCode are fixed for each entry; only Next changes, when Grow relinks
            /// the chains.
            /// </summary>
            internal readonly string Value;
            internal readonly int HashCode;
            internal StringInternPool.Entry Next;
            internal Entry(string value, int hashCode, StringInternPool.Entry next)
            {
                Value = value;
                HashCode = hashCode;
                Next = next;
            }
        }
    }
}
