/*
 * Keeps process-wide font registries: descriptors under an alias, their own canonical Key or a
 * request cache key, and font objects by numeric id and by name. ResolveDescriptor is the main
 * path. It checks the descriptor cache, otherwise asks the provider in ywniwh.fslafm, applies any
 * style override, points the request key at one shared descriptor, and loads the family's font the
 * first time that family is seen. The AddFont overloads fill both font maps, and DescribeContents
 * writes out all three maps in sorted order. Several methods run their work between ywnjcq.spafdo
 * and ywnjcq.spafdq, with the latter in a finally block.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace IronPdf.Extensions
{
    internal static class FontCache
    {
        #region Static Fields

        /// <summary>
        /// One descriptor instance can sit under several keys: an alias, its own Key, and any
        /// request cache keys that resolved to it.
        /// </summary>
        private static readonly Dictionary<string, FontDescriptor> descriptorsByKey;
        /// <summary>
        /// Keyed by the font's xihdbz value; AddFont returns the entry already here rather than
        /// replacing it.
        /// </summary>
        private static readonly Dictionary<ulong, ywnizx> fontsById;
        /// <summary>
        /// Holds fonts under their own xihdcb name and under extra names given to AddFontName,
        /// AddFont(name, font) or ResolveDescriptor.
        /// </summary>
        private static readonly Dictionary<string, ywnizx> fontsByName;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Registers a descriptor under both the alias and its canonical Key; if either is already
        /// taken it throws InvalidOperationException, so an existing mapping is never overwritten.
        /// </summary>
        internal static void RegisterDescriptor(string alias, FontDescriptor descriptor)
        {
            if (descriptorsByKey.TryGetValue(alias, out FontDescriptor _))
            {
                throw new InvalidOperationException ( "" + alias +"");
            }

            if (descriptorsByKey.TryGetValue(descriptor.Key, out _))
            {
                throw new InvalidOperationException ( "" + descriptor.Key +"");
            }

            descriptorsByKey.Add(alias, descriptor);
            descriptorsByKey.Add(descriptor.Key, descriptor);
        }

        internal static string DescribeContents()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("");
            stringBuilder.Append("");

            string[] array = new string[descriptorsByKey.Keys.Count];
            descriptorsByKey.Keys.CopyTo(array, 0);
            // Keys are sorted case-insensitively so the output order does not depend on dictionary
            // enumeration order.
            Array.Sort(array, StringComparer.OrdinalIgnoreCase);

            foreach (string text in array)
            {
                stringBuilder.Append("" + text + "" + descriptorsByKey[text].Description + "");
            }

            stringBuilder.Append("");
            stringBuilder.Append("");

            ulong[] array2 = new ulong[fontsById.Keys.Count];
            fontsById.Keys.CopyTo(array2, 0);
            // Ids are listed in ascending numeric order through CompareIds.
            Array.Sort(array2, CompareIds);

            foreach (ulong num in array2)
            {
                stringBuilder.Append(string.Format("<dict key=\"{0}\"><type value=\"{1}\"/></dict>", num, fontsById[num].xihdbx));
            }

            array = new string[fontsByName.Keys.Count];
            fontsByName.Keys.CopyTo(array, 0);
            Array.Sort(array, StringComparer.OrdinalIgnoreCase);

            foreach (string text2 in array)
            {
                stringBuilder.Append("" + text2 + "" + fontsByName[text2].xihdbx + "");
            }

            stringBuilder.Append("");
            // Output from three other components is appended after the cache's own sections.
            stringBuilder.Append(ywniyz.blfmro());
            stringBuilder.Append(ywniwp.uvrbpu());
            stringBuilder.Append(ywniwu.xbkyfi());

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Adds an extra name for a font; Dictionary.Add throws ArgumentException if the name is
        /// already present, and the finally block still runs ywnjcq.spafdq.
        /// </summary>
        public static void AddFontName(string name, ywnizx font)
        {
            try
            {
                ywnjcq.spafdo();
                fontsByName.Add(name, font);
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }

        public static ywnizx AddFont(ywnizx font)
        {
            try
            {
                ywnjcq.spafdo();

                // A font whose id is already cached is not added again; the cached instance is
                // returned and the argument is dropped, so callers must use the return value.
                if (fontsById.TryGetValue(font.xihdbz, out ywnizx existing))
                {
                    return existing;
                }

                // Attaches a ywniwt built from the font only when none is set, so an existing one
                // is kept.
                if (font.xihdby == null)
                {
                    font.xihdby = new ywniwt(font);
                }

                fontsById.Add(font.xihdbz, font);
                fontsByName.Add(font.xihdcb, font);

                return font;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }

        /// <summary>
        /// Works like AddFont(font) but also registers name; name must differ from font.xihdcb, or
        /// the second Add throws ArgumentException.
        /// </summary>
        public static ywnizx AddFont(string name, ywnizx font)
        {
            if (fontsById.TryGetValue(font.xihdbz, out ywnizx existing))
            {
                return existing;
            }

            if (font.xihdby == null)
            {
                ywniwt wrapper = new ywniwt(font);
                font.xihdby = wrapper;
            }

            fontsByName.Add(name, font);
            fontsByName.Add(font.xihdcb, font);
            fontsById.Add(font.xihdbz, font);

            return font;
        }

        /// <summary>
        /// Returns null for an unknown name; LookupFont performs the same lookup.
        /// </summary>
        public static ywnizx FindFont(string name)
        {
            if (fontsByName.TryGetValue(name, out ywnizx font))
            {
                return font;
            }

            return null;
        }

        public static ywnizx LookupFont(string name)
        {
            if (fontsByName.TryGetValue(name, out ywnizx font))
            {
                return font;
            }

            return null;
        }

        /// <summary>
        /// Returns the descriptor for a family and request, caching it under cacheKey; when
        /// cacheKey is null or empty, ywnjaa.ugaykz builds one from familyName and request.
        /// </summary>
        public static FontDescriptor ResolveDescriptor(string familyName, FontRequest request, string cacheKey)
        {
            if (string.IsNullOrEmpty(cacheKey))
            {
                cacheKey = ywnjaa.ugaykz(familyName, request);
            }

            try
            {
                ywnjcq.spafdo();

                // A cache hit returns at once and skips the provider entirely.
                if (descriptorsByKey.TryGetValue(cacheKey, out FontDescriptor descriptor))
                {
                    return descriptor;
                }

                ywniwi provider = ywniwh.fslafm;

                if (provider != null)
                {
                    descriptor = provider.oqhota(familyName, request.IsBold, request.IsItalic);

                    // A null result from the provider is returned as null and nothing is cached,
                    // so the next call with that key asks the provider again.
                    if (descriptor != null)
                    {
                        // Descriptors of type ywniwk are returned without being cached or
                        // registered.
                        if (!(descriptor is ywniwk))
                        {
                            // A style override keeps the resolved family and variant but takes
                            // bold and italic from the request; for example, a regular result with
                            // an override containing oauxgr becomes a bold descriptor.
                            if (request.HasStyleOverride)
                            {
                                descriptor = new FontDescriptor(descriptor.FamilyName, request.OverrideBold, request.OverrideItalic, descriptor.Variant);
                            }

                            string key = descriptor.Key;

                            // If an equal descriptor is already cached under its canonical Key,
                            // that instance is reused, so every request key that resolves to the
                            // same face shares one object.
                            if (descriptorsByKey.TryGetValue(key, out FontDescriptor existing))
                            {
                                descriptor = existing;

                                descriptorsByKey.Add(cacheKey, descriptor);
                            }
                            else
                            {
                                descriptorsByKey.Add(cacheKey, descriptor);
                                descriptorsByKey.Add(key, descriptor);

                                // The family's font is loaded only when the family name is not yet
                                // in fontsByName.
                                if (!fontsByName.TryGetValue(descriptor.FamilyName, out ywnizx _))
                                {
                                    ywnizx font = ywnizx.mfjaoq(
                                        provider.oqhosz(descriptor.FamilyName));

                                    // The font is stored under the family name only when that name
                                    // differs, ignoring case, from the font's own xihdcb; the font
                                    // is not added to fontsById here.
                                    if (string.Compare(descriptor.FamilyName, font.xihdcb,
                                        StringComparison.OrdinalIgnoreCase) != 0)
                                    {
                                        fontsByName.Add(descriptor.FamilyName, font);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no provider, the lookup is handed to ywniwj.srtpzb, and this method
                    // does not store that result in descriptorsByKey.
                    descriptor = ywniwj.srtpzb(familyName, request, cacheKey);
                }

                return descriptor;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }

        public static bool TryGetDescriptor(string key, out FontDescriptor descriptor)
        {
            return descriptorsByKey.TryGetValue(key, out descriptor);
        }

        public static bool TryGetFontById(ulong id, out ywnizx font)
        {
            return fontsById.TryGetValue(id, out font);
        }

        public static bool TryGetFontByName(string name, out ywnizx font)
        {
            return fontsByName.TryGetValue(name, out font);
        }

        /// <summary>
        /// True once any name is registered in fontsByName; fontsById is not consulted.
        /// </summary>
        public static bool HasFonts
        {
            get { return fontsByName.Count > 0; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Orders ids ascending by comparing rather than subtracting, because the difference of two
        /// ulong values cannot be turned safely into an int sign.
        /// </summary>
        private static int CompareIds(ulong left, ulong right)
        {
            if (left == right)
            {
                return 0;
            }

            return left <= right ? -1 : 1;
        }

        #endregion
    }
}
