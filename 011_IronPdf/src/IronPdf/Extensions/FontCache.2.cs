/*
 * Keeps process-wide static lookup tables: one maps typeface keys to TypefaceInfo instances, and
 * two map font-source objects by a numeric key and by one or more names. ResolveTypeface is the
 * main entry point. It checks the typeface table first. Otherwise it asks an external family
 * object for a match, records the result under both the requested key and the typeface's own Key,
 * and may register a font source under the face name. CacheFontSource, CacheNewFontSource and
 * AddFontSource fill the font-source tables, while the TryGet and Find methods only read them.
 * Most writers call curbus.pvwtni before touching the tables and curbus.pvwtnk in a finally block,
 * so the second call runs even when an Add throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace IronPdf.Extensions
{
    internal static class FontCache
    {
        #region Constants and Fields

        /// <summary>
        /// Each typeface is held under two keys, the caller's request key and its own
        /// TypefaceInfo.Key, both compared case-insensitively, so several keys can point to one
        /// instance.
        /// </summary>
        private static readonly Dictionary<string, TypefaceInfo> typefacesByKey = new Dictionary<string, TypefaceInfo>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Font sources indexed by their numeric nkccdk value; CacheFontSource and
        /// CacheNewFontSource use this table to decide whether a source is already known.
        /// </summary>
        private static readonly Dictionary<ulong, curbrz> fontSourcesByKey = new Dictionary<ulong, curbrz>();
        /// <summary>
        /// Font sources indexed by name, case-insensitively; one source may appear under its own
        /// nkccdm name and also under extra alias names.
        /// </summary>
        private static readonly Dictionary<string, curbrz> fontSourcesByName = new Dictionary<string, curbrz>(StringComparer.OrdinalIgnoreCase);

        #endregion

        #region Internal Methods

        /// <summary>
        /// Registers one typeface under both the given key and its own Key, throwing
        /// InvalidOperationException if either is already present, so existing entries are never
        /// replaced.
        /// </summary>
        internal static void AddTypeface(string typefaceKey, TypefaceInfo typeface)
        {
            TypefaceInfo _;

            if (typefacesByKey.TryGetValue(typefaceKey, out _))
            {
                throw new InvalidOperationException(curcin.empldf("", 59711) + typefaceKey + curcin.empldf("", 63274));
            }

            if (typefacesByKey.TryGetValue(typeface.Key, out _))
            {
                throw new InvalidOperationException(curcin.empldf("", 59693) + typeface.Key + curcin.empldf("", 63274));
            }

            typefacesByKey.Add(typefaceKey, typeface);
            typefacesByKey.Add(typeface.Key, typeface);
        }

        /// <summary>
        /// Builds a text dump of all three tables followed by text from three other members; every
        /// key list is sorted first, so the output order does not depend on dictionary enumeration
        /// order.
        /// </summary>
        internal static string GetCacheInfo()
        {
            var result = new StringBuilder();

            // Sort all strings using an ordinal string comparison, otherwise there is no
            // guarantee that the order will be consistent across different versions of
            // the framework.

            result.Append(curcin.empldf("", 62742));
            result.Append(curcin.empldf("", 58741));

            var sortedFonts = typefacesByKey.Keys.ToArray();
            Array.Sort(sortedFonts, System.StringComparer.OrdinalIgnoreCase);

            foreach (var font in sortedFonts)
            {
                result.Append(curcin.empldf("", 58961) + font + curcin.empldf("", 59753) + typefacesByKey[font].DebuggerDisplay + curcin.empldf("", 58344));
            }

            result.Append(curcin.empldf("", 58344));
            result.Append(curcin.empldf("", 63274));

            var handles = fontSourcesByKey.Keys.ToArray();
            // Handles are sorted numerically in ascending order, e.g. keys 300, 7, 12 are listed
            // as 7, 12, 300.
            Array.Sort(handles, delegate(ulong k, ulong v) { return k.CompareTo(v); });

            foreach (var handle in handles)
            {
                result.Append(string.Format(curcin.empldf("", 57358), handle, fontSourcesByKey[handle].nkccdi));
            }

            sortedFonts = fontSourcesByName.Keys.ToArray();
            Array.Sort(sortedFonts, System.StringComparer.OrdinalIgnoreCase);

            foreach (var font in sortedFonts)
            {
                result.Append(curcin.empldf("", 58961) + font + curcin.empldf("", 59753) + fontSourcesByName[font].nkccdi + curcin.empldf("", 58344));
            }

            result.Append(curcin.empldf("", 63136));
            result.Append(curbrb.vvukos());
            result.Append(curbor.wujvnk());
            result.Append(curbow.iqfrfx());

            return result.ToString();
        }

        /// <summary>
        /// Registers a font source under an extra name; Dictionary.Add throws ArgumentException if
        /// that name, in any casing, is already taken, and the finally block still runs pvwtnk.
        /// </summary>
        public static void AddFontSource(string fontName, curbrz fontSource)
        {
            try
            {
                curbus.pvwtni();
                fontSourcesByName.Add(fontName, fontSource);
            }
            finally
            {
                curbus.pvwtnk();
            }
        }

        /// <summary>
        /// If a source with the same nkccdk is already cached, that cached object is returned
        /// instead, so callers must use the return value rather than the argument.
        /// </summary>
        public static curbrz CacheFontSource(curbrz fontSource)
        {
            try
            {
                curbus.pvwtni();
                curbrz existing;
                if (fontSourcesByKey.TryGetValue(fontSource.nkccdk, out existing))
                {
                    return existing;
                }

                // A missing nkccdj is filled in before the source is stored, so every source added
                // here carries one.
                if (fontSource.nkccdj == null)
                {
                    fontSource.nkccdj = new curbov(fontSource);
                }

                fontSourcesByKey.Add(fontSource.nkccdk, fontSource);
                fontSourcesByName.Add(fontSource.nkccdm, fontSource);

                return fontSource;
            }
            finally
            {
                curbus.pvwtnk();
            }
        }

        /// <summary>
        /// Works like CacheFontSource but also registers fontName as an alias in the name table,
        /// and it runs without the pvwtni/pvwtnk pair.
        /// </summary>
        public static curbrz CacheNewFontSource(string fontName, curbrz fontSource)
        {
            curbrz existing;
            if (fontSourcesByKey.TryGetValue(fontSource.nkccdk, out existing))
            {
                return existing;
            }

            if (fontSource.nkccdj == null)
            {
                fontSource.nkccdj = new curbov(fontSource);
            }

            fontSourcesByName.Add(fontName, fontSource);
            fontSourcesByKey.Add(fontSource.nkccdk, fontSource);
            fontSourcesByName.Add(fontSource.nkccdm, fontSource);
            return fontSource;
        }

        public static curbrz FindFontSourceByName(string fontName)
        {
            curbrz result;
            return fontSourcesByName.TryGetValue(fontName, out result) ? result : null;
        }

        /// <summary>
        /// Uses the same name table as FindFontSourceByName, so face names and alias names share
        /// one namespace; returns null when the name is absent.
        /// </summary>
        public static curbrz FindFontSourceByFaceName(string faceName)
        {
            curbrz result;
            return fontSourcesByName.TryGetValue(faceName, out result) ? result : null;
        }

        /// <summary>
        /// Returns the cached typeface for typefaceKey if there is one; otherwise it resolves the
        /// typeface and caches it under both the request key and its own Key.
        /// </summary>
        public static TypefaceInfo ResolveTypeface(string familyName, TypefaceRequestOptions options, string typefaceKey)
        {
            // A null or empty key is derived from the family name and options by curbsc.hiefqd.
            if (string.IsNullOrEmpty(typefaceKey))
            {
                typefaceKey = curbsc.hiefqd(familyName, options);
            }

            try
            {
                curbus.pvwtni();

                TypefaceInfo result;

                if (typefacesByKey.TryGetValue(typefaceKey, out result))
                {
                    return result;
                }

                // When curboj.plcrjg is null, resolution goes to curbol.mgvgtt instead and nothing
                // is cached here.
                var family = curboj.plcrjg;
                if (family != null)
                {
                    result = family.gmyjcv(familyName, options.IsBold, options.IsItalic);

                    if (result != null)
                    {
                        // A result of type curbom is returned as it is, without the style override
                        // or caching.
                        if (!(result is curbom))
                        {
                            // Will use synthetic bold/italic:
                            if (options.OverrideStyleSimulations)
                            {
                                // With an override, the matched face name is kept but bold and
                                // italic come from options, e.g. StyleSimulations holding only the
                                // lcital bits yields SimulateBold false and SimulateItalic true.
                                result = new TypefaceInfo(result.FaceName, options.MustSimulateBold, options.MustSimulateItalic, result.FaceIndex);
                            }

                            string fontCacheString = result.Key;

                            TypefaceInfo toReturn;
                            // If an equal typeface (same Key) is already cached, that instance is
                            // reused and only the new request key is added, so equal typefaces
                            // share one object.
                            if (typefacesByKey.TryGetValue(fontCacheString, out toReturn))
                            {
                                result = toReturn;
                                typefacesByKey.Add(typefaceKey, result);
                            }
                            else
                            {
                                typefacesByKey.Add(typefaceKey, result);
                                typefacesByKey.Add(fontCacheString, result);
                                curbrz cached;
                                curbrz possibleReal;
                                // Adds a name entry only when the face name is not yet a name key
                                // and the source built from family.gmyjcu reports a different
                                // nkccdm; because of &&, that source is built only when the name
                                // lookup misses.
                                if (!fontSourcesByName.TryGetValue(result.FaceName, out cached) && string.Compare(result.FaceName, (possibleReal = curbrz.jjrqfx(family.gmyjcu(result.FaceName))).nkccdm, System.StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    fontSourcesByName.Add(result.FaceName, possibleReal);
                                }
                            }
                        }
                    }
                }
                else
                {
                    result = curbol.mgvgtt(familyName, options, typefaceKey);
                }

                return result;
            }
            finally
            {
                curbus.pvwtnk();
            }
        }

        public static bool TryGetTypeface(string typefaceKey, out TypefaceInfo typeface)
        {
            return typefacesByKey.TryGetValue(typefaceKey, out typeface);
        }

        public static bool TryGetFontSourceByKey(ulong key, out curbrz fontSource)
        {
            return fontSourcesByKey.TryGetValue(key, out fontSource);
        }

        public static bool TryGetFontSourceByName(string fontName, out curbrz fontSource)
        {
            return fontSourcesByName.TryGetValue(fontName, out fontSource);
        }

        #endregion

        #region Public Properties

        public static bool HasFontSources
        {
            get
            {
                // Checks only the name table.
                return fontSourcesByName.Count > 0;
            }
        }

        #endregion
    }
}
