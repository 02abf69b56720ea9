/*
 * Keeps one shared FontCache whose dictionary maps a key string to a font object, so repeated
 * requests for the same family and style, embedded font name, or descriptor return the same
 * object. Each public method first builds its key, then calls mumfiy.idpixe, looks the key up,
 * creates and stores a font only on a miss, and calls mumfiy.idpixg in finally so it runs even
 * when the work throws. GetFont builds a descriptor and goes through GetFontFromDescriptor, so one
 * font can end up stored under two keys.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Process-wide cache of font objects.
    /// </summary>
    internal sealed class FontCache
    {
        /// <summary>
        /// Volatile, so the null test in Instance, which runs before idpixe, reads the latest write
        /// to this field.
        /// </summary>
        private static volatile FontCache instance;
        /// <summary>
        /// Fonts created so far, by key
        /// </summary>
        private readonly Dictionary<string, mumfcv> fonts;

        private FontCache()
        {
            fonts = new Dictionary<string, mumfcv>();
        }

        private static mumfda CreateEmbeddedFont(string key, string name, byte[] data)
        {
            return new mumfda(key, name, data);
        }

        /// <summary>
        /// The lazily created singleton instance
        /// </summary>
        private static FontCache Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        mumfiy.idpixe();
                        // Null is tested again after idpixe, so a FontCache set after the first
                        // test is not replaced.
                        if (instance == null)
                            instance = new FontCache();
                    }
                    finally
                    {
                        mumfiy.idpixg();
                    }
                }
                return instance;
            }
        }

        public static mumfcv GetFont(string familyName, mumfes style)
        {
            // An empty family name also raises ArgumentNullException.
            if (string.IsNullOrEmpty(familyName))
                throw new System.ArgumentNullException("");
            string key = mumfcv.mkvdrw(familyName, style);

            try
            {
                mumfiy.idpixe();
                mumfcv font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = GetFontFromDescriptor(
                            new mumfgc(familyName, mumfwq.eyypbn(85), style));
                    // GetFontFromDescriptor has already stored the font under the descriptor's own
                    // key; when that key equals this one, this check keeps Add from throwing on a
                    // duplicate.
                    if (!Instance.fonts.ContainsKey(key))
                        Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                mumfiy.idpixg();
            }
        }

        public static mumfcv GetEmbeddedFont(string name, byte[] data)
        {
            string key = mumfcv.mkvdrv(name);
            try
            {
                mumfiy.idpixe();
                mumfcv font;

                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = CreateEmbeddedFont(key, name, data);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                mumfiy.idpixg();
            }
        }

        public static mumfcv GetFontFromDescriptor(mumfgc descriptor)
        {
            if (descriptor == null)
                throw new System.ArgumentNullException("");
            string key = mumfcv.mkvdru(descriptor);
            try
            {
                mumfiy.idpixe();
                mumfcv font;

                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // The new font is given the same key it is stored under.
                    font = new mumfda(key, descriptor);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                mumfiy.idpixg();
            }
        }
    }
}
