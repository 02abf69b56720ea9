/*
 * Keeps one shared map from string keys to font objects so each distinct font is built once and
 * reused. Each GetFont overload derives a key with pwwesj.cyplfs, looks it up, and on a miss
 * builds and stores the font; the name-and-style overload builds through the descriptor overload
 * instead. Each lookup sits between pwweym.hlqyie and pwweym.hlqyig, with the latter in a finally
 * block so it runs even if building a font throws.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class FontCache
    {
        /// <summary>
        /// Keys come from pwwesj.cyplfs, and the values are the pwweso instances built in this
        /// class.
        /// </summary>
        private readonly Dictionary<string, pwwesj> fonts;

        private static volatile FontCache instance;

        private FontCache()
        {
            fonts = new Dictionary<string, pwwesj>();
        }

        private static pwweso CreateFont(string key, string fontName, byte[] fontData)
        {
            return new pwweso(key, fontName, fontData);
        }

        private static FontCache Instance
        {
            get
            {
                // The repeated test after pwweym.hlqyie keeps an instance assigned between the two
                // tests rather than replacing it.
                if (instance == null)
                {
                    try
                    {
                        pwweym.hlqyie();
                        if (instance == null)
                        {
                            instance = new FontCache();
                        }
                    }
                    finally
                    {
                        pwweym.hlqyig();
                    }
                }
                return instance;
            }
        }

        public static pwwesj GetFont(string fontName, pwweug style)
        {
            // Null and empty names both raise ArgumentNullException.
            if (string.IsNullOrEmpty(fontName))
            {
                throw new ArgumentNullException(pwweyr.bddbwd("", 57469));
            }
            string text = pwwesj.cyplfs(fontName, style);
            try
            {
                pwweym.hlqyie();
                // On a miss, the descriptor overload builds the font and adds it under its own key
                // while this call is still between hlqyie and hlqyig.
                if (!Instance.fonts.TryGetValue(text, out pwwesj value))
                {
                    value = GetFont(new pwwevq(fontName, pwweyq.zlt(83), style));
                    // Dictionary.Add throws on an existing key, and the nested call will already
                    // have stored an entry if its key equals text.
                    if (!Instance.fonts.ContainsKey(text))
                    {
                        Instance.fonts.Add(text, value);
                    }
                }
                return value;
            }
            finally
            {
                pwweym.hlqyig();
            }
        }

        public static pwwesj GetFont(string fontName, byte[] fontData)
        {
            // The key ignores fontData, so a later call with the same name returns the first font
            // whatever bytes it passes.
            string text = pwwesj.cyplfs(fontName);
            try
            {
                pwweym.hlqyie();
                if (!Instance.fonts.TryGetValue(text, out pwwesj value))
                {
                    value = CreateFont(text, fontName, fontData);
                    Instance.fonts.Add(text, value);
                }
                return value;
            }
            finally
            {
                pwweym.hlqyig();
            }
        }

        public static pwwesj GetFont(pwwevq descriptor)
        {
            if (descriptor == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("", 62971));
            }
            string text = pwwesj.cyplfs(descriptor);
            try
            {
                pwweym.hlqyie();
                if (!Instance.fonts.TryGetValue(text, out pwwesj value))
                {
                    value = new pwweso(text, descriptor);
                    Instance.fonts.Add(text, value);
                }
                return value;
            }
            finally
            {
                pwweym.hlqyig();
            }
        }
    }
}
