/*
 * Builds and caches font descriptors from two kinds of input: a family name with a FontRequest, or
 * a System.Drawing.Font. Each Get first builds a string key and returns the descriptor already
 * held in FontDescriptorCache under that key. Otherwise it classifies the font category, obtains a
 * typeface, constructs a descriptor and adds it to the cache. The constructor derives the family,
 * display, style and full names and the bold and italic flags from the typeface's TypefaceInfo.
 * The request-based Get holds FontLock from the cache lookup through the insert.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontDescriptor
    {
        private const string KeyPrefix = "tk:";
        private string fullName;
        private string displayName;
        private string familyName;
        /// <summary>
        /// Derived from typeface in the constructor and used as the single source for all names and
        /// for the bold and italic flags.
        /// </summary>
        private readonly TypefaceInfo typefaceInfo;
        private readonly FontCategory fontCategory;
        private readonly Typeface typeface;
        private bool isBold;
        private bool isItalic;
        private readonly string key;
        private string styleName;
        /// <summary>
        /// In the request path this is taken from the resolved font. In Get(Font) it holds the
        /// styles the Font asks for that the typeface itself lacks.
        /// </summary>
        private FontSimulations simulations;
        /// <summary>
        /// Null when a request resolves to something other than a ResolvedSystemFont.
        /// </summary>
        private readonly System.Drawing.Font font;

        private FontDescriptor(string key, FontCategory fontCategory, Typeface typeface, FontSimulations simulations, System.Drawing.Font font)
        {
            this.key = key;
            this.fontCategory = fontCategory;
            this.typeface = typeface;
            this.simulations = simulations;
            this.font = font;
            // Must be assigned before InitializeNames, which reads every name and style value from
            // typefaceInfo.
            typefaceInfo = TypefaceInfo.FromTypeface(typeface);
            InitializeNames();
        }

        /// <summary>
        /// Maps the bold and italic pair to a suffix: both give "BoldItalic", only bold gives
        /// "Bold", only italic gives "Italic", and neither gives an empty string.
        /// </summary>
        private string GetStyleSuffix()
        {
            bool bold = IsBold;
            if (bold)
            {
                if (!IsItalic)
                {
                    return "Bold";
                }

                return "BoldItalic";
            }
            if (IsItalic)
            {
                return "Italic";
            }

            return string.Empty;
        }

        private void InitializeNames()
        {
            FontDescriptor descriptor = this;
            string relativeRoot = typefaceInfo.Names.FamilyName;
            descriptor.familyName = relativeRoot;

            // displayName has no earlier assignment, so during construction it is null and always
            // takes the family name.
            if (string.IsNullOrEmpty(displayName)
                || displayName.StartsWith("Tester_Font_"))
            {
                displayName = familyName;
            }

            styleName = typefaceInfo.Names.SubfamilyName;

            fullName = typefaceInfo.Names.FullName;
            // Falls back to the family name when the typeface has no full name. For example,
            // family "Arial" with subfamily "Bold" gives "Arial.Bold (Tester)", and with no
            // subfamily it gives just "Arial".
            if (string.IsNullOrEmpty(fullName))
            {
                fullName = familyName;
                if (!string.IsNullOrEmpty(styleName))
                {
                    fullName += "." + styleName + " (Tester)";
                }
            }
            // These flags reflect the typeface itself, not the request, so a face that is only
            // simulated bold still reports IsBold as false.
            isBold = typefaceInfo.Style.IsBold;
            isItalic = typefaceInfo.Style.IsItalic;
        }

        /// <summary>
        /// The key joins the lowercased family, hinting and anti-aliasing markers, "{SIM}" and an
        /// optional simulation suffix. For example, "Arial" that is hinted, not anti-aliased and
        /// has no simulations gives "Tester_Font_arial{HOO:Some}{LEA:No}{SIM}". Because these keys
        /// start with "Tester_Font_" and Font keys start with "{NAM:", the two kinds can never be
        /// equal in the cache.
        /// </summary>
        internal static string GetKey(string familyName, FontRequest request)
        {
            FontSimulations fontSmoothness = default;
            string cooSmoothness = string.Empty;
            if (request.HasSimulations)
            {
                fontSmoothness = request.Simulations;
                switch (fontSmoothness)
                {
                    // None adds no suffix, so a request that carries None shares its key with a
                    // request that has no simulations at all.
                    case FontSimulations.None:
                        break;
                    case FontSimulations.Bold:
                        cooSmoothness = ",FontSmoothness:{7 Bold}";
                        break;
                    case FontSimulations.Oblique:
                        cooSmoothness = ",FontSmoothness:{8 Oblique}";
                        break;
                    case FontSimulations.BoldOblique:
                        cooSmoothness = ",FontSmoothness:{9 BoldOblique}";
                        break;
                    // Any value other than the four listed cases throws before a key is produced.
                    default:
                        throw new System.ArgumentOutOfRangeException("fontSmoothness");
                }
            }
            string source = string.Concat(new string[]
            {
                "Tester_Font_",
                familyName.ToLowerInvariant(),
                request.IsHinted
                    ? "{HOO:Some}"
                    : "{HOO:No}",
                request.IsAntiAliased
                    ? "{LEA:Some}"
                    : "{LEA:No}",
                "{SIM}",
                cooSmoothness
            });
            return source;
        }

        internal static string GetKey(string familyName, bool bold, bool italic)
        {
            // Wraps the bold and italic pair in a FontRequest and reuses the request-based key, so
            // both overloads produce the same key format.
            return GetKey(familyName, new FontRequest(FontRequestFactory.Create(bold, italic)));
        }

        internal string DebuggerDisplay
        {
            get
            {
                // Backs the DebuggerDisplay attribute on the class.
                return string.Format(CultureInfo.InvariantCulture, "Tester Font:{0}.{1}:{2}", FamilyName, StyleName, DisplayName);
            }
        }

        internal string DisplayName
        {
            get
            {
                return displayName;
            }
        }

        internal TypefaceInfo TypefaceInfo
        {
            get
            {
                return typefaceInfo;
            }
        }

        /// <summary>
        /// Returns the cached descriptor for the given family name and request, resolving and caching it when missing.
        /// </summary>
        /// <param name="familyName">The family name of the requested font.</param>
        /// <param name="request">The options of the requested font.</param>
        /// <returns>The descriptor for the requested font.</returns>
        public static FontDescriptor Get(string familyName, FontRequest request)
        {
            // The key is built before the lock is taken. A failure while building it, such as an
            // unknown simulation value, therefore throws without entering FontLock.
            string name = GetKey(familyName, request);
            try
            {
                FontLock.Enter();
                FontDescriptor fontDescrState;
                if (FontDescriptorCache.TryGet(name, out fontDescrState))
                {
                    return fontDescrState;
                }
                // A null resolution throws and leaves the cache unchanged.
                ResolvedFont awaitingFontDescription = FontResolver.ResolveRequest(familyName, request, name);
                if (awaitingFontDescription == null)
                {
                    throw new System.InvalidOperationException("Failed to process font request.");
                }
                System.Drawing.Font font_drawing = null;
                FontCategory ville_font_code;
                // Only a system font carries a System.Drawing.Font, so its category is classified
                // from that font. All other resolutions are classified by family name and keep a
                // null Font.
                ResolvedSystemFont systemFont = awaitingFontDescription as ResolvedSystemFont;
                if (systemFont != null)
                {
                    font_drawing = systemFont.Font;
                    ville_font_code = FontCategory.Classify(font_drawing);
                }
                else
                {
                    ville_font_code = FontCategory.Classify(familyName);
                }
                Typeface interTypeFace = FontResolver.ResolveTypeface(awaitingFontDescription.TypefaceSource);
                fontDescrState = new FontDescriptor(name, ville_font_code, interTypeFace, awaitingFontDescription.Simulations, font_drawing);
                // Added while FontLock is still held, so two request-based calls for the same key
                // cannot both miss the cache and both insert.
                FontDescriptorCache.Add(fontDescrState);
                return fontDescrState;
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

        public FontCategory FontCategory
        {
            get
            {
                return fontCategory;
            }
        }

        public Typeface Typeface
        {
            get
            {
                return typeface;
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

        public string Key
        {
            get
            {
                return key;
            }
        }

        public string StyleName
        {
            get
            {
                return styleName;
            }
        }

        public FontSimulations Simulations
        {
            get
            {
                return simulations;
            }
        }

        /// <summary>
        /// Returns the cached descriptor for the given <see cref="System.Drawing.Font"/>, creating and caching it when missing.
        /// </summary>
        /// <param name="font">The font whose family and style select the descriptor.</param>
        /// <returns>The descriptor for the given font.</returns>
        public static FontDescriptor Get(Font font)
        {
            Typeface historicalVariant = default;
            FontSimulations fontVariantState = default;
            // Only the name, bold and italic parts of the Font shape the key, so Fonts that differ
            // only in size or in other style bits share one descriptor.
            string name = GetKey(font);
            FontDescriptor loadDescriptor;
            if (FontDescriptorCache.TryGet(name, out loadDescriptor))
            {
                return loadDescriptor;
            }

            FontCategory rwpdo = FontCategory.Classify(font);

            historicalVariant = Typeface.Create(name, font);
            fontVariantState = FontSimulations.None;
            // Each style the Font asks for but the typeface lacks adds a flag. For example, a bold
            // italic Font on a regular typeface gets both Bold and Oblique set.
            if (font.Bold && !historicalVariant.Info.Style.IsBold)
            {
                fontVariantState |= FontSimulations.Bold;
            }
            if (font.Italic && !historicalVariant.Info.Style.IsItalic)
            {
                fontVariantState |= FontSimulations.Oblique;
            }
            loadDescriptor = new FontDescriptor(name, rwpdo, historicalVariant, fontVariantState, font);
            FontDescriptorCache.Add(loadDescriptor);
            return loadDescriptor;
        }

        internal static string GetKey(Font font)
        {
            string name = font.Name;
            FontStyle style = font.Style;

            // For example, "Arial" in bold italic gives "{NAM:arial}{QUA:italic}{MOD:bold}", and a
            // plain "Arial" gives "{NAM:arial}{QUA:regular}{MOD:regular}".
            return string.Concat(
                "{NAM:",
                name.ToLowerInvariant(),
                (style & FontStyle.Italic) == FontStyle.Italic ?
                    "}{QUA:italic" : "}{QUA:regular",
                (style & FontStyle.Bold) == FontStyle.Bold ?
                    "}{MOD:bold" : "}{MOD:regular",
                "}"
            );
        }

        /// <summary>
        /// Gets the <see cref="System.Drawing.Font"/> instance associated with this instance.
        /// </summary>
        /// <value>The <see cref="System.Drawing.Font"/> this descriptor was created from, or null.</value>
        internal Font Font
        {
            get
            {
                return font;
            }
        }

    }
}
