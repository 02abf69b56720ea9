/*
 * Keeps one lazily created, process-wide registry of fonts, indexed both by case-insensitive name
 * and by numeric Key. Registration and lookups run under FontLock. Register hands back the stored
 * font when the name is already known and its Key matches, so callers should use the returned
 * instance. TryGetFont answers by name or by key, and DescribeFonts builds a sorted text listing
 * of names and sources.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    internal class FontRegistry
    {
        /// <summary>
        /// volatile so that the unlocked first check in Instance sees a fully constructed registry.
        /// </summary>
        private static volatile FontRegistry s_instance;
        private readonly System.Collections.Generic.Dictionary<string, FontData> fontsByName;
        private readonly System.Collections.Generic.Dictionary<ulong, FontData> fontsByKey;
        private FontRegistry()
        {
            // Names that differ only in case map to the same entry, e.g. "Foo" and "FOO".
            fontsByName = new System.Collections.Generic.Dictionary<string, FontData>((System.Collections.Generic.IEqualityComparer<string>
            )System.StringComparer.OrdinalIgnoreCase);
            fontsByKey = new System.Collections.Generic.Dictionary<ulong, FontData>();
        }
        private string DebuggerDisplay
        {
            get
            {
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, pwweyr.bddbwd(
                "", 63638), fontsByName.Count);
            }
        }
        private static FontRegistry Instance
        {
            get
            {
                // Double-checked creation: the unlocked test skips the lock once the registry
                // exists, and the second test under FontLock stops two threads from both
                // constructing it.
                if ((s_instance == null ? 0 : 1) == 0)
                {
                    try
                    {
                        FontLock.Enter();
                        if ((s_instance == null ? 0 : 1) == 0)
                        {
                            s_instance = new FontRegistry();
                        }
                    }
                    finally
                    {
                        FontLock.Exit();
                    }
                }
                return s_instance;
            }
        }
        internal static string DescribeFonts()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(pwweyr.bddbwd("", 59014));
            string[] names = new string[Instance.fontsByName.Keys.
            Count];
            Instance.fontsByName.Keys.CopyTo(names, 0);
            // Sorting ignores case, matching the dictionary's comparer, so the listing order does
            // not depend on registration order.
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            builder.Append(pwweyr.bddbwd("", 59661));
            for (int index = 0; index < names.Length; index++)
            {
                string name = names[index];
                builder.Append(pwweyr.bddbwd("", 61420) + name + pwweyr.bddbwd("", 62737) + Instance.fontsByName
                [name].Source + pwweyr.bddbwd("", 61596));
            }
            builder.Append(pwweyr.bddbwd("", 61596));
            return builder.ToString();
        }
        public static FontData Register(FontData font)
        {
            try
            {
                // FontLock stays held while TryGetFont and Instance enter it again, so the lock
                // has to allow the same thread to re-enter.
                FontLock.Enter();
                FontData existing;
                bool found = TryGetFont(font.Name, out existing);
                if (!found)
                {
                    Instance.fontsByName.Add(font.Name, font);
                    // Dictionary.Add throws ArgumentException if another name was already
                    // registered with this Key.
                    Instance.fontsByKey.Add(font.Key, font);
                    return font;
                }
                // The same name with a different Key is refused; the same name and Key returns the
                // stored instance rather than the argument.
                if (existing.Key != font.Key)
                {
                    throw new InvalidOperationException(pwweyr.bddbwd("", 61946)
                    );
                }
                return existing;
            }
            finally
            {
                FontLock.Exit();
            }
        }
        public static bool TryGetFont(string name, out FontData font)
        {
            try
            {
                FontLock.Enter();
                return Instance.fontsByName.TryGetValue(name, out font);
            }
            finally
            {
                FontLock.Exit();
            }
        }
        public static bool TryGetFont(ulong key, out FontData font)
        {
            try
            {
                FontLock.Enter();
                return Instance.fontsByKey.TryGetValue(key, out font);
            }
            finally
            {
                FontLock.Exit();
            }
        }
    }
}
