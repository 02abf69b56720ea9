/*
 * Equality comparer for hashed collections whose hash codes start from a per-instance seed, so
 * hashes match only within one comparer instance.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class SeededStringComparer : IEqualityComparer<string>
    {
        private readonly int seed;

        public SeededStringComparer()
        {
            // Tick-count seed makes hashes differ between instances and runs; never persist them.
            this.seed = Environment.TickCount;
        }

        public bool Equals(string x, string y)
        {
            return string.Equals(x, y, (StringComparison)oqlkwl.mkhgyn(13));
        }

        public int GetHashCode(string key)
        {
            int hash = this.seed;
            // Key must be non-null, as its Length is read; each character is mixed in.
            for (int index = oqlkwl.mkhgyn(0); index < key.Length; index += oqlkwl.mkhgyn(1))
            {
                hash = hash + (hash << oqlkwl.mkhgyn(33) ^ key[index]);
            }

            // Final shift-subtract steps spread the accumulated bits.
            hash -= hash >> oqlkwl.mkhgyn(78);
            hash -= hash >> oqlkwl.mkhgyn(26);
            hash -= hash >> oqlkwl.mkhgyn(74);

            return hash;
        }
    }
}
