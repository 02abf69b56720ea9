/*
 * Keeps one process-wide dictionary of font objects, so each distinct font is built once and then
 * reused. Each public lookup first computes a string key with a tomnqm helper. Then, between a
 * tomnwp.kmxkpk call and a tomnwp.kmxkpm call made in a finally block, it returns the cached entry
 * or creates one, adds it and returns it. The dictionary lives in a lazily created singleton
 * reached only through the Instance property.
 */
using System;
using System.Collections.Generic;

namespace Acme.Extensions
{
    internal sealed class FontCache
    {

        /// <summary>
        /// Volatile, so that a thread reading this field outside the kmxkpk/kmxkpm bracket sees a
        /// fully assigned reference.
        /// </summary>
        private static volatile FontCache instance;
        private readonly Dictionary<string, tomnqm> fonts;

        private FontCache()
        {
            fonts = new Dictionary<string, tomnqm>();
        }

        private static tomnqr CreateFont(string name, string registry, byte[] data)
        {
            return new tomnqr(name, registry, data);
        }

        private static FontCache Instance
        {
            get
            {
                // Double-checked creation: the unbracketed test skips the bracket once the
                // instance exists, and the test inside it keeps two racing callers from each
                // building a cache.
                if (instance == null)
                {
                    try
                    {
                        tomnwp.kmxkpk();
                        if (instance == null)
                        {
                            instance = new FontCache();
                        }
                    }
                    finally
                    {
                        tomnwp.kmxkpm();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Load and get font specified by its font name and character encoding.
        /// </summary>
        public static tomnqm GetFont(string name, tomnsj encoding)
        {
            // A null or empty name is rejected before any key is computed or the bracket is
            // entered.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(tomokk.bfpxhq("", 62845));
            }

            string key = tomnqm.tgdccp(name, encoding);
            try
            {
                tomnwp.kmxkpk();
                tomnqm font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // On a miss this builds a descriptor and delegates to the descriptor overload,
                    // which runs its own kmxkpk/kmxkpm pair nested inside this one. That call may
                    // already have stored the same key, and Dictionary.Add throws on a duplicate
                    // key, hence the ContainsKey guard.
                    font = GetFont(new tomntt(name, tomokh.bfpxhj(85), encoding));
                    if (!Instance.fonts.ContainsKey(key))
                        Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                tomnwp.kmxkpm();
            }
        }

        /// <summary>
        /// Load and get font from its data, specified by known name.
        /// </summary>
        public static tomnqm GetFontFromData(string name, byte[] bytes)
        {
            // There is no null check here, so a null name goes straight to tgdcco. A hit returns
            // the cached font and ignores the supplied bytes.
            string key = tomnqm.tgdcco(name);
            try
            {
                tomnwp.kmxkpk();
                tomnqm font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // The computed key goes in as CreateFont's first argument and the caller's
                    // name as its second.
                    font = CreateFont(key, name, bytes);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                tomnwp.kmxkpm();
            }
        }

        /// <summary>
        /// Load and get font specified by its font descriptor.
        /// </summary>
        /// <param name="fontx">Descriptor of the font</param>

        public static tomnqm GetFont(tomntt fontx)
        {
            tomntt f = fontx;
            if (f == null)
            {
                throw new ArgumentNullException(tomokk.bfpxhq("", 58306));
            }

            // The key is taken from the descriptor itself, so descriptors that produce the same
            // key share one cached font.
            string key = tomnqm.tgdccn(fontx);
            try
            {
                tomnwp.kmxkpk();
                tomnqm font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = new tomnqr(key, fontx);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                tomnwp.kmxkpm();
            }
        }
    }
}
