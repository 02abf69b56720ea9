/*
 * Hands out one curbml per resource name within a document, creating it on first request.
 * GetOrCreate reuses a NameKey cached on the curbsl source, or makes one, and looks it up in a
 * dictionary. NameKey lowercases the source's name and gives an unnamed source a GUID-based name,
 * so equality and hashing ignore case.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class NamedResourceCache : curbna
    {
        readonly Dictionary<NamedResourceCache.NameKey, curbml> entries = new Dictionary<NamedResourceCache.NameKey, curbml>();

        public NamedResourceCache(curbhj document) : base(document) {
        }

        public curbml GetOrCreate(curbsl source) {
            // Because the key is stored on the source, later changes to source.ogfyns do not
            // change which entry that source maps to.
            NamedResourceCache.NameKey key = source.ogfynt;
            if (key == null) {
                key = new NamedResourceCache.NameKey(source);
                source.ogfynt = key;
            }
            curbml entry;
            if (!this.entries.TryGetValue(key, out entry)) {
                // A new entry is built from this.hwjmtq, taken from the curbna base, together with
                // the source.
                entry = new curbml(this.hwjmtq, source);
                this.entries[key] = entry;
            }
            return entry;
        }

        public class NameKey
        {
            string name;

            public NameKey(curbsl source) {
                if (source.ogfyns == null) {
                    // Writing the generated name back onto the source keeps it stable for any
                    // later key built from the same source.
                    source.ogfyns = string.Format(curcin.empldf("", 57970), Guid.NewGuid());
                }
                this.name = source.ogfyns.ToLowerInvariant();
            }

            public override bool Equals(object obj) {
                NamedResourceCache.NameKey other = obj as NamedResourceCache.NameKey;
                if (other == null) {
                    return curcik.emplcv(0) != 0;
                }
                return this.name == other.name;
            }

            public override int GetHashCode() {
                return this.name.GetHashCode();
            }

            public string Name {
                get {
                    return this.name;
                }
                // The setter neither lowercases the name nor rehashes the key, and changing the
                // name of a key already in entries changes its hash code, so the dictionary would
                // no longer find it.
                set {
                    this.name = value;
                }
            }
        }
    }
}
