/*
 * Pairs a key with attributes kept by the base dtthqg; the one-argument constructor passes
 * dtthmq.adjb() as the attributes. Equality and hashing depend only on the key, so two entries
 * with equal keys but different attributes are equal.
 */
using System;

namespace IronPdf.Extensions
{
    internal class KeyEntry
        : dtthqg
    {
        private readonly dtthzj key;

        public KeyEntry(
            dtthzj key)
            : base(dtthmq.adjb())
        {
            this.key = key;
        }

        [Obsolete]
        public KeyEntry(
            dtthzj key,
            System.Collections.Hashtable attributes)
            : base(attributes)
        {
            this.key = key;
        }

        public KeyEntry(
            dtthzj key,
            System.Collections.IDictionary attributes)
            : base(attributes)
        {
            this.key = key;
        }

        public dtthzj Key
        {
            get { return key; }
        }

        public override bool Equals(
            object obj)
        {
            KeyEntry other = obj as KeyEntry;

            // Null and any object that is not a KeyEntry compare unequal.
            if (other == null)
                return false;

            return key.Equals(other.key);
        }

        public override int GetHashCode()
        {
            // Complementing the key's hash keeps equal keys at equal hashes, as Equals requires.
            return ~key.GetHashCode();
        }

    }
}
