/*
 * Wraps a jycxjo together with attributes passed to the jycxal base. Equality and hashing use only
 * the key, so entries with equal keys compare equal even when their attributes differ.
 */
namespace IronPdf.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;

    internal class KeyEntry
        : jycxal
    {
        private readonly jycxjo key;

        public KeyEntry(jycxjo key)
            : base(jycwwv.aueo())
        {
            this.key = key;
        }

        [Obsolete]
        public KeyEntry(jycxjo key, Hashtable attributes)
            : base(attributes)
        {
            this.key = key;
        }

        public KeyEntry(jycxjo key, IDictionary attributes)
            : base(attributes)
        {
            this.key = key;
        }

        public jycxjo Key => key;

        public override bool Equals(object? obj)
        {
            var other = obj as KeyEntry;
            if (other == null)
                return false;

            return key.Equals(other.key);
        }

        public override int GetHashCode()
        {
            // Complementing the key's hash still gives equal keys equal hashes, which keeps this
            // consistent with Equals.
            return ~key.GetHashCode();
        }
    }
