/*
 * Builds and caches font entries that join a resolved font face with its source, metadata-derived
 * names, style flags and any synthetic bold or italic simulation. Entries come from two factories:
 * GetOrCreate resolves a family name plus style request while holding FontLock, and FromFont wraps
 * a System.Drawing.Font. Both factories first look in FontCache under a key built from the
 * lowercased name and style, and add each new entry there. The private constructor reads metadata
 * from the face, then LoadNames fills the name and style fields from it.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The debugger shows the family, style and base names through the DebuggerDisplay property
    /// instead of the type name.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class CachedFont
    {
        private const string TokenPrefix = "tk:";

        private string fullName;

        /// <summary>
        /// No shown code assigns this before LoadNames, so LoadNames falls back to the metadata
        /// family name.
        /// </summary>
        private string baseName;
        private string familyName;

        private readonly FontMetadata fontInfo;
        private readonly FontSource fontSource;
        private readonly FontFace fontFace;

        private bool isBold;

        private bool isItalic;

        private readonly string cacheKey;
        private string styleName;

        /// <summary>
        /// Records styling the face lacks that has to be synthesised, for example Bold when a bold
        /// font maps to a regular face.
        /// </summary>
        private FontSimulation simulation;

        private readonly Font font;

        /// <summary>
        /// Gives ";" for bold italic, "&amp;" for italic alone, and an empty string for bold alone
        /// or for neither.
        /// </summary>
        private string GetStyleSuffix()
        {
            if (IsBold)
            {
                if (!IsItalic)
                {
                    return string.Empty;
                }
                return ";";
            }
            if (!IsItalic)
            {
                return string.Empty;
            }
            return "&";
        }

        /// <summary>
        /// Must run after fontInfo is set, because every value here is copied from that metadata.
        /// </summary>
        private void LoadNames()
        {
            familyName = fontInfo.Names.FamilyName;
            // A base name that is empty or starts with "&" is replaced by the family name.
            if (string.IsNullOrEmpty(baseName) || baseName.StartsWith("&"))
            {
                baseName = familyName;
            }
            styleName = fontInfo.Names.StyleName;
            fullName = fontInfo.Names.FullName;
            // When the metadata has no full name, the family name stands in for it.
            if (string.IsNullOrEmpty(fullName))
            {
                fullName = familyName;
                if (string.IsNullOrEmpty(styleName))
                {
                    fullName = fullName + ";" + styleName + ";";
                }
            }
            isBold = fontInfo.Style.IsBold;
            isItalic = fontInfo.Style.IsItalic;
        }

        /// <summary>
        /// Builds the lookup key from the lowercased family, the bold and italic flags and, only
        /// when the request has a simulation, a suffix for that simulation. Any simulation value
        /// outside the four handled cases throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string GetCacheKey(string familyName, FontRequest request)
        {
            string suffix = string.Empty;
            if (request.HasSimulation)
            {
                switch (request.Simulation)
                {
                    case FontSimulation.None:
                        break;
                    case FontSimulation.Bold:
                        suffix = "&ss;";
                        break;
                    case FontSimulation.Italic:
                        suffix = "&œ;";
                        break;
                    case FontSimulation.BoldItalic:
                        suffix = "&Œ;";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Not a valid character to '");
                }
            }
            // Only a few slots are filled, and string.Concat joins the unset ones as empty text.
            // The key is therefore slot 0, 1, 2, 3, 6 and then 28, in that order.
            string[] parts = new string[34];
            parts[0] = "Bmp: W ";
            // Lowercasing lets "Arial" and "ARIAL" share one cache entry.
            parts[1] = familyName.ToLowerInvariant();
            parts[2] = request.IsBold ? "font = " : ":n";
            parts[6] = request.IsItalic ? ":i" : ":u";
            parts[3] = ":S";
            parts[28] = suffix;
            return string.Concat(parts);
        }

        /// <summary>
        /// Wraps the two flags in a FontRequest, so a key built here matches one that GetOrCreate
        /// builds for the same style.
        /// </summary>
        internal static string GetCacheKey(string familyName, bool bold, bool italic)
        {
            return GetCacheKey(familyName, new FontRequest(FontStyles.Create(bold, italic)));
        }

        internal string DebuggerDisplay
        {
            get
            {
                // Only the first three array slots are filled, and the format string uses only
                // those three.
                object[] values = new object[6];
                values[0] = FamilyName;
                values[1] = StyleName;
                values[2] = BaseName;
                return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", values);
            }
        }

        internal string BaseName
        {
            get
            {
                return baseName;
            }
        }

        internal FontMetadata FontInfo
        {
            get
            {
                return fontInfo;
            }
        }

        /// <summary>
        /// Returns the cached entry when the key is present. Otherwise it resolves the font, loads
        /// its face data, builds the entry and adds it to the cache before returning it.
        /// </summary>
        public static CachedFont GetOrCreate(string familyName, FontRequest request)
        {
            string key = GetCacheKey(familyName, request);
            CachedFont cached;
            try
            {
                // The lookup, the resolve and the add run while the lock is held, and the finally
                // block releases it even when resolving throws.
                FontLock.Enter();
                if (FontCache.TryGet(key, out cached))
                {
                    return cached;
                }
                ResolvedFont resolved = FontResolver.Resolve(familyName, request, key);
                // A null resolve result stops here with InvalidOperationException before anything
                // is cached.
                if (resolved == null)
                {
                    throw new InvalidOperationException("Font cannot be null");
                }
                Font systemFont = null;
                FontSource source;
                // A system-resolved font keeps its Font object and builds its source from it. Any
                // other result builds its source from the family name, and its SourceFont stays
                // null.
                SystemResolvedFont systemResolved = resolved as SystemResolvedFont;
                if (systemResolved != null)
                {
                    systemFont = systemResolved.Font;
                    source = FontSource.Create(systemFont);
                }
                else
                {
                    source = FontSource.Create(familyName);
                }
                FontFace face = FontResolver.LoadFace(resolved.FaceData);
                cached = new CachedFont(key, source, face, resolved.Simulation, systemFont);
                FontCache.Add(cached);
                return cached;
            }
            finally
            {
                FontLock.Exit();
            }
        }

        public string FullName
        {
            get
            {
                return fullName;
            }
        }

        public string FamilyName
        {
            get
            {
                return familyName;
            }
        }

        public FontSource Source
        {
            get
            {
                return fontSource;
            }
        }

        public FontFace Face
        {
            get
            {
                return fontFace;
            }
        }

        public bool IsBold
        {
            get
            {
                return isBold;
            }
        }

        public bool IsItalic
        {
            get
            {
                return isItalic;
            }
        }

        public string CacheKey
        {
            get
            {
                return cacheKey;
            }
        }

        public string StyleName
        {
            get
            {
                return styleName;
            }
        }

        public FontSimulation Simulation
        {
            get
            {
                return simulation;
            }
        }

        /// <summary>
        /// Stores the key and source first and derives the metadata from the face. LoadNames then
        /// fills the name and style fields.
        /// </summary>
        private CachedFont(string key, FontSource source, FontFace face, FontSimulation simulation, Font font)
        {
            cacheKey = key;
            fontSource = source;
            fontInfo = FontMetadata.FromFace(face);
            LoadNames();
            this.font = font;
            fontFace = face;
            this.simulation = simulation;
        }

        /// <summary>
        /// Caches by a key derived from the Font's name and style, looking it up and adding to it
        /// without taking FontLock.
        /// </summary>
        public static CachedFont FromFont(Font font)
        {
            string key = GetFontKey(font);
            CachedFont cached;
            if (FontCache.TryGet(key, out cached))
            {
                return cached;
            }
            FontSource source = FontSource.Create(font);
            FontSimulation simulation = FontSimulation.None;
            FontFace face = FontFace.Load(key, font);
            // Simulation flags are combined with |=. A bold italic request on a regular face gets
            // both Bold and Italic, and a face that already has a style needs no simulation for
            // it.
            if (font.Bold && !face.Metadata.Style.IsBold)
            {
                simulation |= FontSimulation.Bold;
            }
            if (font.Italic && !face.Metadata.Style.IsItalic)
            {
                simulation |= FontSimulation.Italic;
            }
            cached = new CachedFont(key, source, face, simulation, font);
            FontCache.Add(cached);
            return cached;
        }

        /// <summary>
        /// Builds a key from the lowercased font name and its style bits. Its leading text differs
        /// from the one GetCacheKey uses.
        /// </summary>
        internal static string GetFontKey(Font font)
        {
            string name = font.Name;
            FontStyle style = font.Style;
            string[] parts = new string[28];
            parts[0] = "t";
            parts[1] = name.ToLowerInvariant();
            parts[2] = (style & FontStyle.Italic) == FontStyle.Italic ? ":b" : ":B";
            parts[6] = (style & FontStyle.Bold) == FontStyle.Bold ? ":it" : ":IT";
            parts[3] = ":S";
            return string.Concat(parts);
        }

        internal Font SourceFont
        {
            get
            {
                return font;
            }
        }
    }
}
