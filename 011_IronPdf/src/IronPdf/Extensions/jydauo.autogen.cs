/*
 * Keeps one process-wide cache of font objects keyed by strings from jydauz.belygk, created lazily
 * and reached only through the static jdnrwg overloads. Each lookup runs between jydaul.hyehsv and
 * jydaul.hyehsx, with hyehsx in a finally block. On a miss it builds the font and stores it, so
 * later calls with the same key get the same object. The name-and-style overload builds a
 * descriptor and passes it through the descriptor overload, so the result is cached under both
 * keys.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class jydauo
    {
        private static volatile jydauo instance;
        private readonly Dictionary<string, jydauz> fonts;

        private jydauo() => fonts = new Dictionary<string, jydauz>();

        private static jydave CreateEmbeddedFont(string key, string name, byte[] data) => new jydave(key, name, data);

        private static jydauo Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        jydaul.hyehsv();

                        // Checked again after hyehsv so that only one instance is created when
                        // callers race past the first check.
                        if (instance == null)
                            instance = new jydauo();
                    }
                    finally
                    {
                        jydaul.hyehsx();
                    }
                }

                return instance;
            }
        }

        public static jydauz jdnrwg(string name, jydawp style)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(jydelf.pobmof(400174));

            string key = jydauz.belygk(name, style);

            try
            {
                jydaul.hyehsv();

                if (!Instance.fonts.TryGetValue(key, out var font))
                {
                    // The nested call enters hyehsv again before this call's hyehsx runs, and it
                    // may already store the font under its descriptor key.
                    font = jdnrwg(new jydaya(name, jydelg.ayeg(82), style));

                    // Guards the Add for when the descriptor key equals this key, because the
                    // nested call has then already added the font.
                    if (!Instance.fonts.ContainsKey(key))
                        Instance.fonts.Add(key, font);
                }

                return font;
            }
            finally
            {
                jydaul.hyehsx();
            }
        }

        public static jydauz jdnrwg(string name, byte[] data)
        {
            string key = jydauz.belygk(name);

            try
            {
                jydaul.hyehsv();

                // A hit returns the cached font and ignores the data passed in.
                if (!Instance.fonts.TryGetValue(key, out var font))
                {
                    font = CreateEmbeddedFont(key, name, data);
                    Instance.fonts.Add(key, font);
                }

                return font;
            }
            finally
            {
                jydaul.hyehsx();
            }
        }

        public static jydauz jdnrwg(jydaya descriptor)
        {
            if (descriptor == null)
                throw new ArgumentNullException(jydelf.pobmof(400191));

            string key = jydauz.belygk(descriptor);

            try
            {
                jydaul.hyehsv();

                if (!Instance.fonts.TryGetValue(key, out var font))
                {
                    font = new jydave(key, descriptor);
                    Instance.fonts.Add(key, font);
                }

                return font;
            }
            finally
            {
                jydaul.hyehsx();
            }
        }
    }
}
