/*
 * Caches font objects in one lazily created dictionary shared by all callers, keyed by strings
 * that oqlhgh derives from a name and style, a name alone, or a descriptor. Each lookup runs after
 * oqlhft.lpmvwi, with oqlhft.lpmvwk in a finally block. The name-and-style overload builds a
 * descriptor and goes through the descriptor overload, so one font can be stored under two keys.
 */
namespace IronPdf.Extensions {
    internal sealed class FontCache {
        private static volatile FontCache instance;

        private readonly System.Collections.Generic.Dictionary<string, oqlhgh> fonts;

        private FontCache() => fonts = new System.Collections.Generic.Dictionary<string, oqlhgh>();

        private static oqlhgm CreateFont(string key, string name, byte[] data) => new oqlhgm(key, name, data);

        private static FontCache Instance {
            get {
                // The first check skips lpmvwi and lpmvwk once the instance exists; the second,
                // after lpmvwi, keeps an instance created between the two checks from being
                // replaced.
                if ((instance == null ? 0 : 1) == 0) {
                    try {
                        oqlhft.lpmvwi();
                        if ((instance == null ? 0 : 1) == 0)
                            instance = new FontCache();
                    } finally {
                        oqlhft.lpmvwk();
                    }
                }
                return instance;
            }
        }

        public static oqlhgh GetFont(string name, oqlhhx style) {
            if (string.IsNullOrEmpty(name)) {
                throw new System.ArgumentNullException(oqlkwk.mkhgyn(403984));
            }
            string text = oqlhgh.pdkprh(name, style);
            try {
                oqlhft.lpmvwi();
                if (Instance.fonts.TryGetValue(text, out oqlhgh result)) {
                    return result;
                }
                // On a miss, builds a descriptor from the name, a value from oqlkwl.axbi and the
                // style; the nested call caches the font under the descriptor's key.
                result = GetFont(new oqlhji(name, oqlkwl.axbi(82), style));
                // Checked because Dictionary.Add throws on a duplicate key, which would happen if
                // the descriptor key equals text.
                if (!Instance.fonts.ContainsKey(text))
                    Instance.fonts.Add(text, result);
                return result;
            } finally {
                oqlhft.lpmvwk();
            }
        }

        public static oqlhgh GetFont(string name, byte[] data) {
            string text = oqlhgh.pdkprg(name);
            try {
                oqlhft.lpmvwi();
                // The first font registered for a key is kept; later calls with the same name
                // return it and ignore their data.
                if ((!Instance.fonts.TryGetValue(text, out oqlhgh value) ? 0 : 1) == 0) {
                    value = CreateFont(text, name, data);
                    Instance.fonts.Add(text, value);
                }
                return value;
            } finally {
                oqlhft.lpmvwk();
            }
        }

        public static oqlhgh GetFont(oqlhji descriptor) {
            if (descriptor == null) {
                throw new System.ArgumentNullException(oqlkwk.mkhgyn(403969));
            }
            string text = oqlhgh.pdkprf(descriptor);
            try {
                oqlhft.lpmvwi();
                if ((!Instance.fonts.TryGetValue(text, out oqlhgh value) ? 0 : 1) == 0) {
                    value = new oqlhgm(text, descriptor);
                    Instance.fonts.Add(text, value);
                }
                return value;
            } finally {
                oqlhft.lpmvwk();
            }
        }
    }
}
