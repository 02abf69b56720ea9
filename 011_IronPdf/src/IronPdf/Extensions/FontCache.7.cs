/*
 * Caches font objects under string keys built by kbljgf.quqsop, creating each font on first
 * request and returning the stored one afterwards. The dictionary lives on a single lazily created
 * FontCache instance. Every lookup-and-add runs between kbljmi.mtwtby() and kbljmi.mtwtca(), and
 * the finally block makes the second call even when the code in between throws. The name-and-style
 * overload builds a kbljjm descriptor and hands it to the descriptor overload, so both can add
 * entries.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class FontCache
    {
        private static volatile FontCache instance;
        private readonly Dictionary<string, kbljgf> fonts;

        private FontCache()
        {
            this.fonts = new Dictionary<string, kbljgf>();
        }

        /// <summary>
        /// The kbljgk result is assignable to kbljgf, which is the type the dictionary stores.
        /// </summary>
        private static kbljgk CreateFont(string key, string fontName, byte[] fontData)
        {
            return new kbljgk(key, fontName, fontData);
        }

        /// <summary>
        /// The field is volatile and is tested again after kbljmi.mtwtby(), so an instance set
        /// between the first test and that call is kept rather than replaced.
        /// </summary>
        private static FontCache Instance
        {
            get
            {
                if (FontCache.instance == null)
                {
                    try
                    {
                        kbljmi.mtwtby();
                        if (FontCache.instance == null)
                            FontCache.instance = new FontCache();
                    }
                    finally
                    {
                        kbljmi.mtwtca();
                    }
                }
                return FontCache.instance;
            }
        }

        public static kbljgf GetFont(string fontName, kbljic style)
        {
            if (string.IsNullOrEmpty(fontName))
                throw new ArgumentNullException(kbljmn.uemyro("J*;M5&;5$64P; 70.,)\"", 59544));

            string key = kbljgf.quqsop(fontName, style);
            try
            {
                kbljmi.mtwtby();
                kbljgf font;
                // On a miss, the descriptor overload may already store the font under its own key.
                // If that key equals this one, the ContainsKey test below keeps Add from throwing
                // on a duplicate key.
                if (!FontCache.Instance.fonts.TryGetValue(key, out font))
                {
                    font = FontCache.GetFont(new kbljjm(fontName, kbljmm.zls(83), style));
                    if (!FontCache.Instance.fonts.ContainsKey(key))
                        FontCache.Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                kbljmi.mtwtca();
            }
        }

        /// <summary>
        /// The key comes from the name alone. A second call with the same name but different bytes
        /// returns the first cached font and ignores the new data. No null or empty check is made
        /// on fontName here.
        /// </summary>
        public static kbljgf GetFont(string fontName, byte[] fontData)
        {
            string key = kbljgf.quqsop(fontName);
            try
            {
                kbljmi.mtwtby();
                kbljgf font;
                if (!FontCache.Instance.fonts.TryGetValue(key, out font))
                {
                    font = FontCache.CreateFont(key, fontName, fontData);
                    FontCache.Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                kbljmi.mtwtca();
            }
        }

        /// <summary>
        /// A null descriptor throws ArgumentNullException before any key is computed.
        /// </summary>
        public static kbljgf GetFont(kbljjm descriptor)
        {
            if (descriptor != null)
            {
                string key = kbljgf.quqsop(descriptor);
                try
                {
                    kbljmi.mtwtby();
                    kbljgf font;
                    if (!FontCache.Instance.fonts.TryGetValue(key, out font))
                    {
                        font = new kbljgk(key, descriptor);
                        FontCache.Instance.fonts.Add(key, font);
                    }
                    return font;
                }
                finally
                {
                    kbljmi.mtwtca();
                }
            }
            else
                throw new ArgumentNullException(kbljmn.uemyro("J*;M5&;5$64P; 70.,)\"", 62358));
        }
    }
}
