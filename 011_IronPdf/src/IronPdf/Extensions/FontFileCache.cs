/*
 * Keeps one process-wide cache of font file objects, indexed both by a case-insensitive name
 * (syavsg) and by a ulong id (syavsh). The single instance is created on first use inside
 * Instance. Add and both TryGet methods wrap their dictionary work between vswqco.dspckf and
 * vswqco.dspckh, with the second call in a finally block so that it runs even when the body
 * throws. Add is the only method that writes to the dictionaries. The TryGet methods and
 * GetCacheListing only read them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Allows retrieving and caching font files by their name or identifier.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontFileCache
    {
        static volatile FontFileCache instance;
        readonly Dictionary<string, vswpwr> fontsByName;
        readonly Dictionary<ulong, vswpwr> fontsById;

        private FontFileCache()
        {
            // OrdinalIgnoreCase makes names such as "Arial" and "ARIAL" the same key.
            fontsByName = new Dictionary<string, vswpwr>(StringComparer.OrdinalIgnoreCase);
            fontsById = new Dictionary<ulong, vswpwr>();
        }

        private string DebuggerDisplay
        {
            get { return string.Format(CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 63488), fontsByName.Count); }
        }

        private static FontFileCache Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        vswqco.dspckf();
                        // instance is checked a second time after dspckf, so a value assigned
                        // between the first check and that call is kept rather than replaced.
                        // volatile makes each read see the latest write.
                        if (instance == null)
                        {
                            instance = new FontFileCache();
                        }
                    }
                    finally
                    {
                        vswqco.dspckh();
                    }
                }
                return instance;
            }
        }

        internal static string GetCacheListing()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(vswqqi.ymnhmw("", 61215));
            builder.Append(vswqqi.ymnhmw("", 60008));

            var keys = Instance.fontsByName.Keys;
            var names = new string[keys.Count];
            keys.CopyTo(names, 0);
            // The keys are copied and sorted case-insensitively, so the listing order does not
            // depend on insertion order.
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);

            string[] sortedNames = names;

            for (var index = 0; index < sortedNames.Length; index++)
            {
                var name = sortedNames[index];
                builder.Append(vswqqi.ymnhmw("", 59672) + name + vswqqi.ymnhmw("", 58430) + Instance.fontsByName[name].syavsm + vswqqi.ymnhmw("", 60641));
            }

            builder.Append(vswqqi.ymnhmw("", 60641));
            return builder.ToString();
        }

        /// <summary>
        /// Caches a font file, or returns the one already cached under its name.
        /// </summary>
        /// <param name="font">The font file to be cached.</param>
        public static vswpwr Add(vswpwr font)
        {
            try
            {
                vswqco.dspckf();
                // A cached name is never replaced. If the id is the same, the cached object is
                // returned, so callers should use the return value rather than their argument. A
                // different id is rejected.
                if (!TryGetByName(font.syavsg, out var cached))
                {
                    Instance.fontsByName.Add(font.syavsg, font);
                    // Dictionary.Add throws ArgumentException when this id is already a key, for
                    // example under a different name.
                    Instance.fontsById.Add(font.syavsh, font);
                    return font;
                }
                else
                {
                    if (cached.syavsh != font.syavsh)
                    {
                        throw new InvalidOperationException(vswqqi.ymnhmw("", 63490));
                    }
                    return cached;
                }
            }
            finally
            {
                vswqco.dspckh();
            }
        }

        /// <summary>Gets a cached font file by its name.</summary>
        public static bool TryGetByName(string name, out vswpwr font)
        {
            try
            {
                vswqco.dspckf();
                // A null name makes TryGetValue throw ArgumentNullException. On a miss, the method
                // returns false with font set to null.
                return Instance.fontsByName.TryGetValue(name, out font);
            }
            finally
            {
                vswqco.dspckh();
            }
        }

        /// <summary>Gets a cached font file by its identifier.</summary>
        public static bool TryGetById(ulong id, out vswpwr font)
        {
            try
            {
                vswqco.dspckf();
                return Instance.fontsById.TryGetValue(id, out font);
            }
            finally
            {
                vswqco.dspckh();
            }
        }
    }
}
