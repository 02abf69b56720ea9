/*
 * Caches one wwbljv per item, keyed by the item's name compared without case. An item with no name
 * is first given a generated name built from a new GUID. The key object is stored back on the
 * item, so later lookups reuse it.
 */
namespace IronPdf.Extensions {
    internal sealed class wwbljz : wwblki {

        public class tirkkc {
            string key;

            public tirkkc(wwblqb item) {
                if (item.kqfrzd == null) item.kqfrzd = string.Format(wwbpcs.dulxbi(433227), System.Guid.NewGuid());
                // Lowercasing makes names that differ only in case share one entry.
                key = item.kqfrzd.ToLowerInvariant();
            }

            public override bool Equals(object obj) {
                var other = obj as tirkkc;
                if (other == null) return false;

                return key == other.key;
            }

            public override int GetHashCode() => key.GetHashCode();

            /// <summary>
            /// Changing the key of an instance already used in the dictionary leaves the entry
            /// filed under its old hash.
            /// </summary>
            public string rxisjb { get => key; set => key = value; }
        }

        private readonly System.Collections.Generic.Dictionary<tirkkc, wwbljv> entries = new System.Collections.Generic.Dictionary<tirkkc, wwbljv>();

        public wwbljz(wwblff owner) : base(owner) { }

        public wwbljv lnxyoc(wwblqb item) {
            var key = item.kqfrze;
            if (key == null) {
                key = new tirkkc(item);
                item.kqfrze = key;
            }

            // An entry is created only on the first lookup of a key, and later calls return that
            // same instance.
            if (!entries.TryGetValue(key, out var entry)) {
                entry = new wwbljv(xewlji, item);
                entries[key] = entry;
            }

            return entry;
        }
    }
}
