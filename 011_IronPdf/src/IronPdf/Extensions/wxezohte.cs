/*
 * Keeps distinct strings in a chained hash table so that equal text maps to one shared string
 * instance. cbjuuv takes a string and returns the stored instance, adding the string through
 * AddEntry on a miss. cbjuuz hashes a slice of a char array the same way but only looks up,
 * returning null when the text is absent. Both hashes start from a seed read from
 * Environment.TickCount once per process, so bucket positions differ between runs. AddEntry
 * prepends to the bucket chain and calls cbjuux when the count before adding equals mask.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class wxezoh : wxezoz
    {
        /// <summary>
        /// Set once in the static constructor, so all instances share one seed and a hash value
        /// means nothing outside the running process.
        /// </summary>
        private static readonly int hashSeed;
        private int count;
        private Entry[] entries;
        /// <summary>
        /// The bucket index is hash &amp; mask and entries has mask + 1 slots, so while mask is not
        /// negative the index always falls inside the array.
        /// </summary>
        private int mask = wxfbbf.ohecwr(89);
        public wxezoh()
        {
            entries = new Entry[mask + wxfbbf.ohecwr(1)];
        }
        static wxezoh()
        {
            hashSeed = Environment.TickCount;
        }
        public override string cbjuuz(char[] key, int start, int length)
        {
            // An empty slice returns string.Empty before hashing, so key[start] is never read for
            // it.
            if (length == 0)
            {
                return (string.Empty);
            }
            // This hash must match cbjuuv step for step, or a char slice would never find text
            // that was stored from a string.
            int hash = length + hashSeed;
            hash += hash << wxfbbf.ohecwr(35) ^ key[start];
            int end = start + length;
            for (int i = start + wxfbbf.ohecwr(1); i < end; i += wxfbbf.ohecwr(1))
            {
                hash += hash << wxfbbf.ohecwr(35) ^ key[i];
            }
            // The final shifts fold high bits down, so the low bits kept by the mask depend on the
            // whole hash.
            hash -= hash >> wxfbbf.ohecwr(76);
            hash -= hash >> wxfbbf.ohecwr(4);
            hash -= hash >> wxfbbf.ohecwr(29);
            for (Entry entry = entries[hash & mask]; entry != null; entry = entry.Next)
            {
                // The stored hash is compared first, so the character comparison runs only on
                // likely matches.
                if (entry.HashCode == hash && TextEquals(entry.Text, key, start, length))
                {
                    return entry.Text;
                }
            }
            // Unlike cbjuuv, a miss adds nothing and returns null, so callers must handle null.
            return null;
        }
        public string cbjuuv(string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(wxfbbi.ohecxb("", 61673));
            }
            int length = key.Length;
            if (length == 0)
            {
                return (string.Empty);
            }
            int hash = length + hashSeed;
            for (int i = wxfbbf.ohecwr(0); i < key.Length; i += wxfbbf.ohecwr(1))
            {
                hash += hash << wxfbbf.ohecwr(35) ^ key[i];
            }
            hash -= hash >> wxfbbf.ohecwr(76);
            hash -= hash >> wxfbbf.ohecwr(4);
            hash -= hash >> wxfbbf.ohecwr(29);
            for (Entry entry = entries[hash & mask]; entry != null; entry = entry.Next)
            {
                if (entry.HashCode == hash && entry.Text.Equals(key, StringComparison.Ordinal))
                {
                    return entry.Text;
                }
            }
            // On a miss, key itself is stored, so later lookups of equal text return this same
            // instance.
            return (AddEntry(key, hash));
        }
        private string AddEntry(string text, int hash)
        {
            int index = hash & mask;
            // New entries go at the head of the bucket chain and point to the previous head.
            Entry entry = new Entry(text, hash, entries[index]);
            entries[index] = entry;
            int previousCount = count;
            count = previousCount + wxfbbf.ohecwr(1);
            // The count before the increment is compared, so cbjuux runs at the moment the table
            // grows to mask + 1 entries.
            if (previousCount == mask)
            {
                cbjuux();
            }
            return entry.Text;
        }
        /// <summary>
        /// Ordinal, character-by-character comparison of text against the slice. A length mismatch
        /// fails at once.
        /// </summary>
        private static bool TextEquals(string text, char[] key, int start, int length)
        {
            if (text.Length != length)
            {
                return wxfbbf.ohecwr(0) != 0;
            }
            for (int i = wxfbbf.ohecwr(0); i < text.Length; i += wxfbbf.ohecwr(1))
            {
                if (text[i] != key[start + i])
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }
            return wxfbbf.ohecwr(1) != 0;
        }
        /// <summary>
        /// A chain node whose Text and HashCode are fixed at creation. Only Next can change.
        /// </summary>
        private class Entry
        {
            internal Entry(string text, int hashCode, Entry next)
            {
                Text = text;
                Next = next;
                HashCode = hashCode;
            }
            internal readonly string Text;
            internal readonly int HashCode;
            internal Entry Next;
        }
    }
}
