/*
 * Keeps one shared string instance per distinct character sequence in a chained hash table, so
 * repeated text resolves to the same object. Add hashes a string and returns the stored instance
 * on an ordinal match; otherwise AddEntry stores it and grows the table when it is full. The
 * wnlemw override looks up a char range with the same hash but never inserts, and returns null on
 * a miss. Both paths must hash identically, or a range would never find its added string.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class StringInternTable : seyujq
    {
        /// <summary>
        /// Seed taken from the tick count and mixed into every hash, so bucket placement differs
        /// between processes. It stays fixed within a process, which keeps stored Hashcode values
        /// valid.
        /// </summary>
        private static readonly int HashPrefix;

        private int _count;
        private Entry[] _hashTable;
        /// <summary>
        /// Bucket mask; the table always has _mask + 1 slots, and hc &amp; _mask selects one of
        /// them.
        /// </summary>
        private int _mask = seyvvw.vgnykc(89);

        static StringInternTable()
        {
            HashPrefix = Environment.TickCount;
        }

        public StringInternTable()
        {
            this._hashTable = new Entry[this._mask + 1];
        }

        public override string wnlemw(char[] chars, int start, int length)
        {
            // An empty range maps to string.Empty without touching the table, matching Add, which
            // never stores empty text.
            if(length == 0)
            {
                return string.Empty;
            }

            var hc = length + HashPrefix;

            var end = start + length;
            for(var i = start; i < end; ++i)
            {
                hc += (hc << seyvvw.vgnykc(35)) ^ chars[i];
            }

            // These three shift-and-subtract steps spread the hash bits before masking. Add
            // repeats them exactly, so equal text gets equal hashes.
            hc -= hc >> seyvvw.vgnykc(76);
            hc -= hc >> seyvvw.vgnykc(4);
            hc -= hc >> seyvvw.vgnykc(29);

            var ptr = this._hashTable[hc & this._mask];

            // Compares the stored hash first, so character comparison runs only on hash matches.
            while(ptr != null)
            {
                if(ptr.Hashcode == hc && TextEquals(ptr.Value, chars, start, length))
                {
                    return ptr.Value;
                }

                ptr = ptr.Next;
            }

            return null;
        }

        public string Add(string text)
        {
            if(text == null)
            {
                throw new ArgumentNullException(seyvvz.vgnykm("", 61364));
            }

            var length = text.Length;
            if(length == 0)
            {
                return string.Empty;
            }

            var hc = length + HashPrefix;

            for(var i = 0; i < text.Length; ++i)
            {
                hc += (hc << seyvvw.vgnykc(35)) ^ text[i];
            }

            hc -= hc >> seyvvw.vgnykc(76);
            hc -= hc >> seyvvw.vgnykc(4);
            hc -= hc >> seyvvw.vgnykc(29);

            var ptr = this._hashTable[hc & this._mask];

            while(ptr != null)
            {
                if(ptr.Hashcode == hc && ptr.Value.Equals(text, StringComparison.Ordinal))
                {
                    return ptr.Value;
                }

                ptr = ptr.Next;
            }

            // Not in the chain, so the passed string itself becomes the stored instance.
            return this.AddEntry(text, hc);
        }

        private string AddEntry(string text, int hashCode)
        {
            var bucket = hashCode & this._mask;

            // The new entry goes on the front of its chain.
            var entry = new Entry(text, hashCode, this._hashTable[bucket]);

            this._hashTable[bucket] = entry;

            // The post-increment compares the count before this insert with _mask. Growth
            // therefore triggers when the count reaches the slot count, which keeps average chain
            // length at or below one.
            if(this._count++ == this._mask)
            {
                this.Grow();
            }

            return entry.Value;
        }

        private void Grow()
        {
            var newMask = this._mask * seyvvw.vgnykc(6) + 1;

            var newTable = new Entry[newMask + 1];

            // Relinks every node by its stored Hashcode, so no text is rehashed. Chains come out
            // reversed, and lookups do not depend on their order.
            for(var j = 0; j < this._hashTable.Length; ++j)
            {
                var current = this._hashTable[j];
                while(current != null)
                {
                    var bucket = current.Hashcode & newMask;
                    var next = current.Next;

                    current.Next = newTable[bucket];
                    newTable[bucket] = current;
                    current = next;
                }
            }

            this._hashTable = newTable;
            this._mask = newMask;
        }

        /// <summary>
        /// Ordinal char-by-char comparison from start onward, agreeing with Add's
        /// StringComparison.Ordinal check.
        /// </summary>
        private static bool TextEquals(string text, char[] chars, int start, int length)
        {
            if(text.Length != length)
            {
                return false;
            }

            foreach(var t in text)
            {
                if(t != chars[start])
                {
                    return false;
                }

                ++start;
            }

            return true;
        }

        /// <summary>
        /// Singly linked chain node; only Next changes, when Grow relinks the node.
        /// </summary>
        private class Entry
        {
            internal readonly string Value;
            internal readonly int Hashcode;
            internal Entry Next;

            internal Entry(string value, int hashCode, Entry next)
            {
                this.Value = value;
                this.Hashcode = hashCode;
                this.Next = next;
            }
        }
    }
}
