/*
 * Interns strings in a chained hash table so equal text maps to one shared string instance. Add
 * stores a string, or returns the instance already held; wbpnjc looks up a slice of a char array
 * and returns the stored instance, or null when absent, without adding. Both compute the same hash
 * for the same text, and a bucket is picked by hash & mask. The seed is read once per process from
 * the tick count, so bucket placement varies between runs.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class StringNameTable : curawe
    {
        #region Interface

        public override string wbpnjc(char[] key, int start, int length)
        {
            // Empty text is never stored; string.Empty is returned directly.
            if (length == 0)
                return string.Empty;

            int hash = length + hashSeed;
            hash += hash << curcik.emplcv(33) ^ key[start];
            int end = start + length;
            for (int index = start + curcik.emplcv(1); index < end; index += curcik.emplcv(1))
                hash += hash << curcik.emplcv(33) ^ key[index];
            hash -= hash >> curcik.emplcv(81);
            hash -= hash >> curcik.emplcv(27);
            hash -= hash >> curcik.emplcv(59);

            // A match needs the same cached hash and the same characters, since different texts
            // can share a bucket or a hash.
            for (var entry = entries[hash & mask]; entry != null; entry = entry.Next)
                if (entry.HashCode == hash && TextEquals(entry.Value, key, start, length))
                    return entry.Value;

            // A miss returns null rather than adding, so callers must Add the text to intern it.
            return null;
        }

        public string Add(string value)
        {
            if (value == null)
                throw new ArgumentNullException(curcin.empldf("", 58360));
            int length = value.Length;
            if (length == 0)
                return string.Empty;

            int hash = length + hashSeed;
            for (int index = curcik.emplcv(0); index < value.Length; index += curcik.emplcv(1))
                hash += hash << curcik.emplcv(33) ^ value[index];
            hash -= hash >> curcik.emplcv(81);
            hash -= hash >> curcik.emplcv(27);
            hash -= hash >> curcik.emplcv(59);

            // Unlike the lookup, this compares whole strings ordinally, because the input is
            // already a string.
            for (var entry = entries[hash & mask]; entry != null; entry = entry.Next)
                if (entry.HashCode == hash && entry.Value.Equals(value, StringComparison.Ordinal))
                    return entry.Value;

            return AddEntry(value, hash);
        }

        #endregion

        #region String Table

        string AddEntry(string value, int hash)
        {
            var index = hash & mask;

            // The new entry is put at the head of its bucket's chain.
            var entry = new Entry(value, hash, entries[index]);

            entries[index] = entry;
            // The old count is compared, so growth happens once the entry count reaches mask + 1,
            // the bucket count.
            if (count++ == mask)
                Grow();

            return entry.Value;
        }

        void Grow()
        {
            var newMask = mask * curcik.emplcv(3) + curcik.emplcv(1);
            var newEntries = new Entry[newMask + curcik.emplcv(1)];
            var oldEntries = entries;

            for (var index = curcik.emplcv(0); index < oldEntries.Length; index += curcik.emplcv(1))
            {
                Entry next;
                for (var entry = oldEntries[index]; entry != null; entry = next)
                {
                    // Each entry is rebucketed from its cached hash, so nothing is rehashed.
                    var slot = entry.HashCode & newMask;
                    // Next is saved first because relinking overwrites entry.Next.
                    next = entry.Next;
                    entry.Next = newEntries[slot];
                    newEntries[slot] = entry;
                }
            }

            entries = newEntries;
            mask = newMask;
        }

        static bool TextEquals(string value, char[] key, int start, int length)
        {
            // Compares the slice ordinally; start + length must lie within key.
            if (value.Length != length)
                return false;
            for (var a = 0; a < value.Length; ++a)
                if (value[a] != key[start + a])
                    return false;
            return true;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Static, so all tables share one seed.
        /// </summary>
        private static readonly int hashSeed = Environment.TickCount;
        int count;
        Entry[] entries;
        /// <summary>
        /// Always one less than the bucket count; the constructor allocates mask + 1 buckets.
        /// </summary>
        int mask = curcik.emplcv(94);

        public StringNameTable()
        {
            entries = new Entry[mask + curcik.emplcv(1)];
        }

        private class Entry
        {
            internal readonly string Value;
            internal readonly int HashCode;
            internal Entry Next;

            internal Entry(string value, int hashCode, Entry next)
            {
                Value = value;
                HashCode = hashCode;
                Next = next;
            }
        }

        #endregion
    }
}
