/*
 * Keeps one process-wide registry of fonts, indexed by case-insensitive name and by numeric id.
 * The single instance is created on first use. Instance creation, Register and both TryGetFont
 * overloads run between jbzais.fetboj and jbzais.fetbol, with fetbol in a finally block so an
 * exception still reaches it. Register hands back an already-registered font with the same name
 * instead of adding a second one, and ListFonts writes the registered names in sorted order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontRegistry
    {
        private static volatile FontRegistry instance;
        /// <summary>
        /// OrdinalIgnoreCase makes "Arial" and "ARIAL" the same key, so name lookups ignore case.
        /// </summary>
        private readonly Dictionary<string, jbzacv> fontsByName;
        private readonly Dictionary<ulong, jbzacv> fontsById;

        private FontRegistry()
        {
            fontsByName = new Dictionary<string, jbzacv>(StringComparer.OrdinalIgnoreCase);
            fontsById = new Dictionary<ulong, jbzacv>();
        }

        private string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, jbzaiz.upnwfu(@"", 61261), this.fontsByName.Count);
            }
        }

        private static FontRegistry Instance
        {
            get
            {
                // The outer check skips fetboj and fetbol entirely once the instance exists.
                if (instance == null)
                {
                    try
                    {
                        jbzais.fetboj();
                        // The second check, made after fetboj, keeps an instance created between
                        // the outer check and that call from being replaced.
                        if (instance == null) { instance = new FontRegistry(); }
                    }
                    finally
                    {
                        jbzais.fetbol();
                    }
                }
                return instance;
            }
        }

        internal static string ListFonts()
        {
            var builder = new StringBuilder();
            builder.Append(jbzaiz.upnwfu("", 60875));
            builder.Append(jbzaiz.upnwfu("", 58914));

            // The keys are copied into an array and sorted case-insensitively, so the listing
            // order does not depend on insertion order.
            Dictionary<string, jbzacv>.KeyCollection keys = Instance.fontsByName.Keys;
            var names = new string[keys.Count];
            keys.CopyTo(names, jbzaiw.upnwfu(0));
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);

            for (var index = jbzaiw.upnwfu(0); index < names.Length; index += jbzaiw.upnwfu(1))
            {
                var name = names[index];
                builder.Append(string.Concat(jbzaiz.upnwfu("", 58004), name, jbzaiz.upnwfu("", 62832),
                    Instance.fontsByName[name].mkjdnn, jbzaiz.upnwfu("", 62967)));
            }

            builder.Append(jbzaiz.upnwfu("", 62967));
            return builder.ToString();
        }

        public static jbzacv Register(jbzacv font)
        {
            try
            {
                jbzais.fetboj();
                jbzacv existing;
                // Because the name lookup ignores case but the comparison below is ordinal,
                // registering "ARIAL" after "Arial" finds the existing font, sees different
                // strings, and throws instead of returning it.
                if (TryGetFont(font.mkjdnm, out existing))
                {
                    if (existing.mkjdnm != font.mkjdnm)
                    {
                        throw new InvalidOperationException(jbzaiz.upnwfu("", 61288));
                    }
                    return existing;
                }
                // A new font goes into both maps, so later lookups by name and by id both find it.
                Instance.fontsByName.Add(font.mkjdnm, font);
                Instance.fontsById.Add(font.mkjdnm, font);
                return font;
            }
            finally
            {
                jbzais.fetbol();
            }
        }

        public static bool TryGetFont(string name, out jbzacv font)
        {
            try
            {
                jbzais.fetboj();
                return Instance.fontsByName.TryGetValue(name, out font);
            }
            finally
            {
                jbzais.fetbol();
            }
        }

        public static bool TryGetFont(ulong id, out jbzacv font)
        {
            try
            {
                jbzais.fetboj();
                return Instance.fontsById.TryGetValue(id, out font);
            }
            finally
            {
                jbzais.fetbol();
            }
        }
    }
}
