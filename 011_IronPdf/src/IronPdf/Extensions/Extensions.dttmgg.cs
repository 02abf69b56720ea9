/*
 * Keeps process-wide caches of font information and font sources. GetFontInfo maps a family name
 * and style options to a dttmgc: it checks the cache first, otherwise asks the resolver in
 * dttmge.hhwegp, then stores the result under both the requested key and the key the result
 * reports. Font sources live in two maps, one by ulong key and one by name; the GetOrAdd and Add
 * methods fill them, while the lookup methods only read. GetFontInfo, the single-argument
 * GetOrAddFontSource and AddFontSourceByName wrap their work in dttmkv.ddgslv and dttmkv.ddgslw
 * inside try/finally, and the other members do not. GetCacheInfo dumps all three maps in sorted
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class FontCache
    {
        /// <summary>
        /// Maps a typeface key to its font info; each resolved entry is stored twice, under the
        /// caller's key and under the info's own gqrmuo, so a later lookup by either key hits.
        /// </summary>
        private static readonly Dictionary<string, dttmgc> fontInfosByKey;
        /// <summary>
        /// Sources by name; besides caller-supplied names, each new source added through
        /// GetOrAddFontSource is also filed under its vkrmbz.
        /// </summary>
        private static readonly Dictionary<string, dttmja> fontSourcesByName;
        /// <summary>
        /// Sources by ulong key, filled only by the two GetOrAddFontSource overloads.
        /// </summary>
        private static readonly Dictionary<ulong, dttmja> fontSourcesByKey;

        public static dttmgc GetFontInfo(string familyName, dttmfz options, string typefaceKey)
        {
            // A null or empty key is derived from the family name and options, so callers can pass
            // either a precomputed key or none.
            if (string.IsNullOrEmpty(typefaceKey))
            {
                typefaceKey = dttmjd.afyy(familyName, options);
            }
            try
            {
                // Paired with ddgslw in the finally block, which runs on every exit, including the
                // early cache hit and any exception.
                dttmkv.ddgslv();
                if (fontInfosByKey.TryGetValue(typefaceKey, out dttmgc fontInfo))
                {
                    return fontInfo;
                }
                dttmgd resolver = dttmge.hhwegp;
                if (!(resolver is null))
                {
                    fontInfo = resolver.ihejvz(familyName, options.jkmdcj, options.jkmdck);
                    // A null result or a dttmga is returned without being cached.
                    if (!(fontInfo is null) && !(fontInfo is dttmga))
                    {
                        // When wbqikf is set, a new info is built from the resolved gqrmup, with
                        // jkmdcm and jkmdcn taken from the options instead of from the resolver's
                        // result.
                        if (options.wbqikf)
                        {
                            fontInfo = new dttmgc(fontInfo.gqrmup, options.jkmdcm, options.jkmdcn, fontInfo.gqrmup);
                        }
                        string resolvedKey = fontInfo.gqrmuo;
                        // Another requested key may already have resolved to the same font;
                        // reusing that instance keeps one dttmgc per resolved key and only aliases
                        // the new requested key to it.
                        if (fontInfosByKey.TryGetValue(resolvedKey, out dttmgc existingInfo))
                        {
                            fontInfo = existingInfo;
                            fontInfosByKey.Add(typefaceKey, fontInfo);
                        }
                        else
                        {
                            fontInfosByKey.Add(typefaceKey, fontInfo);
                            fontInfosByKey.Add(resolvedKey, fontInfo);
                            // The source is loaded through the resolver only when no source is yet
                            // filed under the resolved name.
                            if (!fontSourcesByName.TryGetValue(fontInfo.gqrmup, out dttmja existingSource))
                            {
                                dttmja source = dttmja.ghfavt(resolver.ihejwa(fontInfo.gqrmup));
                                // The source is filed under that name only when the name differs,
                                // ignoring case, from the source's vkrmbz; otherwise nothing is
                                // added.
                                if (string.Compare(fontInfo.gqrmup, source.vkrmbz, StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    fontSourcesByName.Add(fontInfo.gqrmup, source);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a resolver the result comes from dttmgb.ofcimg and is not added to
                    // fontInfosByKey here.
                    fontInfo = dttmgb.ofcimg(familyName, options, typefaceKey);
                }
                return fontInfo;
            }
            finally
            {
                dttmkv.ddgslw();
            }
        }

        public static dttmja GetFontSourceByName(string name)
        {
            if (fontSourcesByName.TryGetValue(name, out dttmja source))
            {
                return source;
            }
            return null;
        }

        public static dttmja FindFontSource(string name)
        {
            if (fontSourcesByName.TryGetValue(name, out dttmja source))
            {
                return source;
            }
            return null;
        }

        public static bool TryGetFontSourceByKey(ulong key, out dttmja source)
        {
            return fontSourcesByKey.TryGetValue(key, out source);
        }

        /// <summary>
        /// True once any source has been filed by name.
        /// </summary>
        public static bool HasFontSources
        {
            get
            {
                return fontSourcesByName.Count > 0;
            }
        }

        public static bool TryGetFontInfoByKey(string key, out dttmgc fontInfo)
        {
            return fontInfosByKey.TryGetValue(key, out fontInfo);
        }

        public static bool TryGetFontSourceByName(string name, out dttmja source)
        {
            return fontSourcesByName.TryGetValue(name, out source);
        }

        /// <summary>
        /// Registers an info under both keys; if either key is already cached, it throws
        /// InvalidOperationException before touching the map.
        /// </summary>
        internal static void AddFontInfo(string typefaceKey, dttmgc fontInfo)
        {
            if (fontInfosByKey.TryGetValue(typefaceKey, out dttmgc existing))
            {
                throw new InvalidOperationException(string.Format("", typefaceKey));
            }
            if (fontInfosByKey.TryGetValue(fontInfo.gqrmuo, out existing))
            {
                throw new InvalidOperationException(string.Format("", fontInfo.gqrmuo));
            }
            fontInfosByKey.Add(typefaceKey, fontInfo);
            fontInfosByKey.Add(fontInfo.gqrmuo, fontInfo);
        }

        /// <summary>
        /// Returns the cached source with the same vkrmbz if one exists, so callers should use the
        /// return value rather than their argument. A new source without a vkrmbz gets one built
        /// from itself before it is filed in both maps.
        /// </summary>
        public static dttmja GetOrAddFontSource(dttmja source)
        {
            dttmja result = default;
            try
            {
                dttmkv.ddgslv();
                if (fontSourcesByKey.TryGetValue(source.vkrmbz, out dttmja existing))
                {
                    result = existing;
                }
                else
                {
                    dttmgq key = source.vkrmbz;
                    if (key is null)
                    {
                        source.vkrmbz = new dttmgq(source);
                    }
                    fontSourcesByKey.Add(source.vkrmbz, source);
                    fontSourcesByName.Add(source.vkrmbz, source);
                    result = source;
                }
                return result;
            }
            finally
            {
                dttmkv.ddgslw();
            }
        }

        /// <summary>
        /// Works like the other overload but also files the source under name, and runs without the
        /// ddgslv/ddgslw pair. Dictionary.Add throws ArgumentException if name is already taken,
        /// which leaves the source out of the key maps.
        /// </summary>
        public static dttmja GetOrAddFontSource(string name, dttmja source)
        {
            if (fontSourcesByKey.TryGetValue(source.vkrmbz, out dttmja existing))
            {
                return existing;
            }
            dttmgq key = source.vkrmbz;
            if (key is null)
            {
                key = new dttmgq(source);
                source.vkrmbz = key;
            }
            fontSourcesByName.Add(name, source);
            fontSourcesByKey.Add(source.vkrmbz, source);
            fontSourcesByName.Add(source.vkrmbz, source);
            return source;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a name already present; the finally block
        /// still runs ddgslw.
        /// </summary>
        public static void AddFontSourceByName(string name, dttmja source)
        {
            try
            {
                dttmkv.ddgslv();
                fontSourcesByName.Add(name, source);
            }
            finally
            {
                dttmkv.ddgslw();
            }
        }

        internal static string GetCacheInfo()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("");
            builder.Append("");
            // Keys are copied out and sorted because Dictionary enumeration order is not defined,
            // so repeated dumps list entries in the same order.
            string[] names = new string[fontInfosByKey.Keys.Count];
            fontInfosByKey.Keys.CopyTo(names, 0);
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            for (int index = 0; index < names.Length; index++)
            {
                string infoKey = names[index];
                builder.AppendFormat("", infoKey, fontInfosByKey[infoKey].gqrmuq);
            }
            builder.Append("");
            builder.Append("");
            ulong[] keys = new ulong[fontSourcesByKey.Keys.Count];
            fontSourcesByKey.Keys.CopyTo(keys, 0);
            // Uses explicit comparisons rather than subtraction: for 1 and ulong.MaxValue, 1 -
            // MaxValue wraps to 2 and would give the wrong sign, while this returns -1.
            Array.Sort(keys, (ulong left, ulong right) =>
            {
                if (left < right)
                {
                    return -1;
                }
                if (left > right)
                {
                    return 1;
                }
                return 0;
            });
            ulong[] sortedKeys = keys;
            for (int index = 0; index < sortedKeys.Length; index++)
            {
                ulong sourceKey = sortedKeys[index];
                builder.AppendFormat("", sourceKey, fontSourcesByKey[sourceKey].vkrmca);
            }
            // The names array is reused for the name-keyed source map, which is sorted
            // case-insensitively like the info keys.
            names = new string[fontSourcesByName.Keys.Count];
            fontSourcesByName.Keys.CopyTo(names, 0);
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            for (int index = 0; index < names.Length; index++)
            {
                string sourceName = names[index];
                builder.AppendFormat("", sourceName, fontSourcesByName[sourceName].vkrmca);
            }
            builder.Append("");
            // The dump ends with text from three other components.
            builder.Append(dttmiv.vqptjl());
            builder.Append(dttmgl.apumxt());
            builder.Append(dttmgm.yiqmas());
            return builder.ToString();
        }
    }
}
