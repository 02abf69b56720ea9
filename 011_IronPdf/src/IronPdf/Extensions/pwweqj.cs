/*
 * Keeps one pwweqf reader per resource name, built on demand and then reused. GetReaderFor caches
 * a svpvny key on the pwwewf itself, so repeat lookups skip building the key, then finds or
 * creates the reader in a dictionary. svpvny compares names by their lower-cased invariant form. A
 * name without one gets a fresh GUID-based string, which makes each such name a distinct key.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class pwweqj : pwwequ
    {
        private readonly Dictionary<svpvny, pwweqf> readers = new Dictionary<svpvny, pwweqf>();

        public pwweqj(pwweld book)
            : base(book) { }

        public pwweqf GetReaderFor(pwwewf name)
        {
            svpvny resName = name.kwxfjk;

            if (resName == null)
            {
                resName = new svpvny(name);

                name.kwxfjk = resName;
            }

            if (readers.TryGetValue(resName, out var reader) == false)
            {
                // A reader is created only on a miss and then stored, so later calls with an equal
                // key return the same instance.
                reader = new pwweqf(pubojn, name);

                readers[resName] = reader;
            }

            return reader;
        }

        public class svpvny
        {
            private string key;

            public svpvny(pwwewf name)
            {
                if (name.kwxfjj == null)
                {
                    // The generated name is written back to the pwwewf, so the same object keeps
                    // the same key on later calls.
                    name.kwxfjj = string.Format(pwweyr.bddbwd("", 58411), Guid.NewGuid());
                }

                key = name.kwxfjj.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                svpvny other = obj as svpvny;

                if (other == null)
                {
                    return false;
                }

                return key == other.key;
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public string Key
            {
                get
                {
                    return key;
                }
                set
                {
                    // Setting Key changes what Equals and GetHashCode report for this instance.
                    key = value;
                }
            }
        }
    }
}
