/*
 * Finds a string's index in a fixed array of names, either by exact ordinal match from the front
 * or case-insensitively from the back, under a lock on the context's tvjcoh object, where yxmwrw
 * can reject a match.
 */
namespace IronPdf.Extensions {
    internal class NameTable {
        private readonly string[] names;
        private readonly int code;
        private const int Marker = 6551;
        internal NameTable() {
            code = lvmxrj.dykfqh(2263);
            names = System.Array.Empty<string>();
        }
        internal NameTable(string[] names, int code) {
            this.code = code;
            this.names = names;
        }
        internal int IndexOf(string name, bool ignoreCase, lvmwhi context) {
            // With names {"A","a"}, an ordinal lookup of "a" gives 1, and a case-insensitive
            // lookup also gives 1 if yxmwrw accepts it, since that scan starts at the end.
            return ignoreCase ? IndexOf(name, context) : IndexOfOrdinal(name);
        }
        internal int IndexOfOrdinal(string name) {
            // Returns the first matching index, or -1 on no match or an empty array.
            for (int a = 0; a < names.Length; a += 1) if (string.Equals(names[a], name, System.StringComparison.Ordinal)) return a;
            return -1;
        }
        private int IndexOf(string name, lvmwhi context) {
            int i = -1;
            object obj = context.tvjcoh;
            lock (obj) {
                for (int j = names.Length - 1;j >= 0;j -= 1) if (string.Equals(names[j], name, System.StringComparison.OrdinalIgnoreCase)) {
                        // A rejected index does not stop the search; lower indices are still
                        // tried.
                        if (!context.yxmwrw(j)) continue;
                        i = j;
                        break;
                    }
                return i;
            }
        }
        internal string[] Names {
            get {
                return names;
            }
        }
        internal static NameTable Empty = new NameTable();
    }
}
