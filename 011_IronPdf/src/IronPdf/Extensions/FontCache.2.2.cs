/*
 * Keeps a single process-wide registry of rtmaga font objects, indexed both by a case-insensitive
 * name and by a numeric id. Register, both TryGet overloads and the lazy Instance getter each
 * bracket their work between rtmaku.murvhl and rtmaku.murvhn, with the second call in a finally
 * block so it runs even when the body throws. Register looks the font up first and returns any
 * entry already stored instead of adding a duplicate, so callers should keep the returned object
 * rather than the one they passed in. Dump reads the name index to build a sorted text listing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class FontCache
    {
        /// <summary>
        /// Name lookups use ordinal comparison that ignores case, so "Arial" and "ARIAL" reach the
        /// same entry.
        /// </summary>
        private readonly Dictionary<string, rtmaga> fontsByName;
        private readonly Dictionary<ulong, rtmaga> fontsById;

        /// <summary>
        /// Marked volatile so that a non-null reference read outside the bracketed section is read
        /// fresh from memory each time.
        /// </summary>
        private static volatile FontCache instance;

        private FontCache()
        {
            fontsByName = new Dictionary<string, rtmaga>(StringComparer.OrdinalIgnoreCase);
            fontsById = new Dictionary<ulong, rtmaga>();
        }

        private string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, rtmakz.ynaqsc("", 60907), fontsByName.Count);

        private static FontCache Instance
        {
            get
            {
                // The null check is made again once inside the bracketed section, so a cache is
                // created only if the field is still null at that point.
                if (instance == null)
                {
                    try
                    {
                        rtmaku.murvhl();
                        if (instance == null)
                        {
                            instance = new FontCache();
                        }
                    }
                    finally
                    {
                        rtmaku.murvhn();
                    }
                }

                return instance;
            }
        }

        internal static string Dump()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(rtmakz.ynaqsc("", 59163));
            builder.Append(rtmakz.ynaqsc("", 61028));
            Dictionary<string, rtmaga>.KeyCollection keys = Instance.fontsByName.Keys;
            string[] strArray = new string[keys.Count];
            keys.CopyTo(strArray, 0);
            // Keys are copied out and sorted with the same case-insensitive comparer the
            // dictionary uses, so the listing order does not depend on insertion order.
            Array.Sort<string>(strArray, StringComparer.OrdinalIgnoreCase);
            for (int index = 0; index < strArray.Length; index++)
            {
                string key = strArray[index];
                builder.Append(rtmakz.ynaqsc("", 62203) + key + rtmakz.ynaqsc("", 59360) + Instance.fontsByName[key].cclktz + rtmakz.ynaqsc("", 60413));
            }

            builder.Append(rtmakz.ynaqsc("", 60413));
            return builder.ToString();
        }

        public static rtmaga Register(rtmaga font)
        {
            rtmaga result = default;
            try
            {
                rtmaku.murvhl();
                // Because the name index ignores case, a stored font can match a key that differs
                // from the new one only in case; the ordinal comparison below then throws instead
                // of treating the two as the same font.
                if (TryGet(font.cclkty, out rtmaga existing))
                {
                    if (existing.cclkty != font.cclkty)
                        throw new InvalidOperationException(rtmakz.ynaqsc("", 58454));
                    result = existing;
                }
                else
                {
                    // Both indexes receive the same object, keyed by its cclkty value.
                    Instance.fontsByName.Add(font.cclkty, font);
                    Instance.fontsById.Add(font.cclkty, font);
                    result = font;
                }
            }
            finally
            {
                rtmaku.murvhn();
            }

            return result;
        }

        public static bool TryGet(string name, out rtmaga font)
        {
            try
            {
                rtmaku.murvhl();
                return Instance.fontsByName.TryGetValue(name, out font);
            }
            finally
            {
                rtmaku.murvhn();
            }
        }

        public static bool TryGet(ulong id, out rtmaga font)
        {
            try
            {
                rtmaku.murvhl();
                return Instance.fontsById.TryGetValue(id, out font);
            }
            finally
            {
                rtmaku.murvhn();
            }
        }
    }
}
