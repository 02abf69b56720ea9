using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class TtfFontCache
    {
        #region Singleton

        private static volatile TtfFontCache instance;

        private readonly Dictionary<string, TtfFontReader> _dictByName;

        private readonly Dictionary<ulong, TtfFontReader> _dictByHash;

        private TtfFontCache()
        {
            this._dictByName = new Dictionary<string, TtfFontReader>(StringComparer.OrdinalIgnoreCase);
            this._dictByHash = new Dictionary<ulong, TtfFontReader>();
        }

        #endregion

        #region Debugging Aids

        private string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "Font Cache count={0}", _dictByName.Count);
            }
        }

        #endregion

        private static TtfFontCache Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        ThreadLock.EnterLock();
                        if (instance == null)
                        {
                            instance = new TtfFontCache();
                        }
                    }
                    finally
                    {
                        ThreadLock.ExitLock();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets a string listing the names and file names of the fonts in the cache
        /// </summary>
        /// <returns>A string</returns>
        /// <seealso cref="string"/>
        /// <seealso cref="TtfFontReader"/>
        internal static string GetFontsToString()
        {
            var strings = new StringBuilder();
            strings.Append("{");
            strings.Append(@" ""Fonts"": [");
            var keys = Instance._dictByName.Keys;
            var array = new string[keys.Count];
            keys.CopyTo(array, 0);
            Array.Sort(array, StringComparer.OrdinalIgnoreCase);
            foreach (string s in array)
            {
                strings.Append(string.Concat(@" [ ""Font Name"": """, s, @""", ""File Name"": """, Instance._dictByName[s].FileName, "]"));
            }
            strings.Append("]");
            return strings.ToString();
        }

        /// <summary>
        /// Adds a font to the Cache
        /// </summary>
        /// <param name="f">The font to add</param>
        /// <returns>The cached TtfFontReader - the one already cached if it has the same hash</returns>
        /// <exception cref="InvalidOperationException">If a different font with the same name is already in the cache</exception>
        public static TtfFontReader Add(TtfFontReader f)
        {
            try
            {
                ThreadLock.EnterLock();
                TtfFontReader test;
                if (TryFindByName(f.FontName, out test))
                {
                    if (test.FontHash == f.FontHash)
                    {
                        return test;
                    }
                    throw new InvalidOperationException("Duplicate font name in cache");
                }
                Instance._dictByName.Add(f.FontName, f);
                Instance._dictByHash.Add(f.FontHash, f);
                return f;
            }
            finally
            {
                ThreadLock.ExitLock();
            }
        }

        /// <summary>
        /// Find a font in the cache
        /// </summary>
        /// <param name="fontName">The name of the font to find</param>
        /// <param name="ttfFontReader">[OUT] The TtfFontReader to find</param>
        /// <returns>True if found, False otherwise</returns>
        /// <seealso cref="bool"/>
        /// <seealso cref="TtfFontReader"/>
        public static bool TryFindByName(string fontName, out TtfFontReader ttfFontReader)
        {
            try
            {
                ThreadLock.EnterLock();
                return Instance._dictByName.TryGetValue(fontName, out ttfFontReader);
            }
            finally
            {
                ThreadLock.ExitLock();
            }
        }

        /// <summary>
        /// Find a font in the cache
        /// </summary>
        /// <param name="fontHash">The hash code of the font to find</param>
        /// <param name="ttfFontReader">[OUT] The TtfFontReader to find</param>
        /// <returns>True if font is found, False otherwise</returns>
        /// <seealso cref="bool"/>
        /// <seealso cref="TtfFontReader"/>
        public static bool TryFindByHash(ulong fontHash, out TtfFontReader ttfFontReader)
        {
            try
            {
                ThreadLock.EnterLock();
                return Instance._dictByHash.TryGetValue(fontHash, out ttfFontReader);
            }
            finally
            {
                ThreadLock.ExitLock();
            }
        }
    }
}
