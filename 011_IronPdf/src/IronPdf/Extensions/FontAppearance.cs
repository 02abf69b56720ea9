/*
 * Represents one font appearance identified by a string key, and builds it either from a family
 * name plus an options object or from a System.Drawing Font. Both factories first build a key, and
 * if xmuywp.ismsam yields an existing appearance for that key, they return it at once. Otherwise
 * they resolve a font definition, construct a new appearance and pass it to xmuywp.ismsal. The
 * private constructor derives a descriptor from the definition, and LoadDescriptorValues then
 * copies the names and the embedded and subset flags out of that descriptor. GetDescription and
 * DebuggerDisplay turn those stored values into readable text.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;

    /// <summary>
    /// Encapsulation of a single font appearance.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontAppearance
    {
        /// <summary>
        /// Resource names that start with this prefix are treated like missing ones and are
        /// replaced by the API name in LoadDescriptorValues.
        /// </summary>
        private const string NamePrefix = "tk:";
        private string baseFontName;
        private string resourceName;
        private string apiName;
        /// <summary>
        /// Built from the definition in the constructor, and the only source of the names and flags
        /// that LoadDescriptorValues stores.
        /// </summary>
        private readonly xmuywt descriptor;
        private readonly xmuyzv fontType;
        private readonly xmuyzx fontDefinition;
        private bool isEmbedded;
        private bool isSubset;
        private readonly string key;
        private string internalName;
        private xmuyyx style;
        /// <summary>
        /// Set only when the appearance comes from a GDI+ font; FromFamily leaves it null when its
        /// source is not an xmuywk.
        /// </summary>
        private readonly Font font;

        /// <summary>
        /// Maps the two flags to a suffix: both set gives " (embedded subset)", embedded only gives
        /// " (embedded)", subset only gives " (subset)", and neither gives an empty string.
        /// </summary>
        private string GetEmbeddingSuffix()
        {
            if (this.IsEmbedded)
            {
                return this.IsSubset ? " (embedded subset)" : " (embedded)";
            }

            if (!this.IsSubset)
            {
                return string.Empty;
            }

            return " (subset)";
        }

        /// <summary>
        /// Must run after descriptor is assigned, because every value here is read from it.
        /// Example: apiName "Helv", internalName "F1" and an empty base name yield BaseFontName
        /// "Helv  /VF1/p", with two spaces.
        /// </summary>
        private void LoadDescriptorValues()
        {
            this.apiName = this.descriptor.uigmdz.sjmvtu;
            // resourceName is still null when the constructor calls this method, so the first call
            // sets it to the API name.
            if (string.IsNullOrEmpty(this.resourceName) || this.resourceName.StartsWith(
                   NamePrefix))
            {
                this.resourceName = this.apiName;
            }

            this.internalName = this.descriptor.uigmdz.sjmvtv;
            this.baseFontName = this.descriptor.uigmdz.sjmvtw;
            if (string.IsNullOrEmpty(this.baseFontName))
            {
                this.baseFontName = this.apiName;
                if (!string.IsNullOrEmpty(this.internalName))
                {
                    this.baseFontName = this.baseFontName + "  /V" + this.internalName + "/p";
                }
            }

            this.isEmbedded = this.descriptor.uigmee.sqrjhs;
            this.isSubset = this.descriptor.uigmee.sqrjht;
        }

        /// <summary>
        /// Builds the lookup key for a family-based appearance from "If:", the lower-cased family
        /// name, y or n for olnhvg and then olnhve, a bar, and a style name. Example: family
        /// "Times" with olnhvg true, olnhve false and gcwtcs false gives "If:timesyn|". The "If:"
        /// prefix keeps these keys apart from the "Fc:" keys made by CreateFontKey.
        /// </summary>
        internal static string CreateKey(string familyName, xmuywf options)
        {
            xmuyyx fontStyle = default(xmuyyx);
            string styleName = string.Empty;
            // Style text is added only when gcwtcs is set; tgqqrk adds nothing, and any style
            // value outside the four listed cases throws ArgumentOutOfRangeException.
            if (options.gcwtcs)
            {
                fontStyle = options.gcwtct;
                switch (fontStyle)
                {
                    case xmuyyx.tgqqrk:
                        break;
                    case xmuyyx.tgqqrl:
                        styleName = "Arial Bold";
                        break;
                    case xmuyyx.tgqqrm:
                        styleName = "Arial Italic";
                        break;
                    case xmuyyx.tgqqrn:
                        styleName = "Arial Bold Italic";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("fontStyle");
                }
            }

            return
                "If:" +
                familyName.ToLowerInvariant() +
                (options.olnhvg ? "y" : "n") +
                (options.olnhve ? "y" : "n") +
                "|" +
                styleName;
        }

        /// <summary>
        /// Wraps the bold and italic flags into an options object through xmuyzb.wdkoll, then
        /// builds the key the same way as the options overload.
        /// </summary>
        internal static string CreateKey(string familyName, bool bold, bool italic)
        {
            return CreateKey(
                familyName,
                new xmuywf(
                    xmuyzb.wdkoll(
                        bold,
                        italic)));
        }

        /// <summary>
        /// Starts from BaseFontName, cuts text at the first matches of "WinAnsiEncoding" and "
        /// &gt;&gt;", trims the result, and appends the embedding suffix.
        /// </summary>
        internal string GetDescription()
        {
            int index = 0;
            string description = BaseFontName;
            index = description.IndexOf(
                "WinAnsiEncoding", StringComparison.OrdinalIgnoreCase);
            // Only a match after position 0 triggers the cut; a match at the very start is left in
            // place.
            if (index > 0)
            {
                description =
                    description.Substring(0, index) +
                        description.Substring(index + 4, description.Length - index - 4);
            }

            index = description.IndexOf(
                " >>", StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                description =
                    description.Substring(0, index) +
                        description.Substring(index + 6, description.Length - index - 6);
            }

            // Trimming happens before the suffix is appended, so the suffix keeps its leading
            // space.
            description = description.Trim();

            description += this.GetEmbeddingSuffix();
            return description;
        }

        internal string DebuggerDisplay
        {
            get
            {
                // Invariant culture keeps the debugger text the same across locales; for example,
                // the output could read "ql:Helv|F1|Helv".
                return string.Format(CultureInfo.InvariantCulture,
                    "ql:{0}|{1}|{2}",
                    this.ApiName,
                    this.InternalName,
                    this.ResourceName);
            }
        }

        internal string ResourceName
        {
            get
            {
                return this.resourceName;
            }
        }

        internal xmuywt Descriptor
        {
            get
            {
                return this.descriptor;
            }
        }

        /// <summary>
        /// Resolves an appearance for a family name and options, and reuses the one that
        /// xmuywp.ismsam returns for the same key.
        /// </summary>
        public static FontAppearance FromFamily(string familyName, xmuywf options)
        {
            string appearanceKey;
            FontAppearance appearance;
            xmuywe source;
            Font gdiFont;
            xmuyzv type;
            xmuywk installedSource;
            xmuyzx definition;
            appearanceKey = CreateKey(familyName, options);
            // The afrbdh call is paired with afrbdj in the finally block, so afrbdj runs on every
            // exit, including the early return and any exception.
            try
            {
                xmuzcq.afrbdh();
                if (xmuywp.ismsam(appearanceKey, out appearance))
                {
                    return appearance;
                }

                source = xmuywd.nfdrhj(
                    familyName,
                    options,
                    appearanceKey);
                // A null source is reported as an invalid family name, and no appearance is
                // created or registered.
                if (source == null)
                {
                    throw new InvalidOperationException("Invalid font family name.");
                }

                gdiFont = null;
                installedSource = source as xmuywk;
                // Only an xmuywk source supplies a GDI+ font, and the type then comes from that
                // font. Otherwise the type comes from the family name alone, and GdiFont stays
                // null.
                if (installedSource != null)
                {
                    gdiFont = installedSource.qkeuor;
                    type = xmuyzv.deptex(gdiFont);
                }
                else
                {
                    type = xmuyzv.depteq(familyName);
                }

                // The definition comes from the source's yrjevp and the style from its yrjevs, not
                // from the options passed in.
                definition = xmuywd.nfdrhh(source.yrjevp);
                appearance = new FontAppearance(
                    appearanceKey,
                    type,
                    definition,
                    source.yrjevs,
                    gdiFont);
                xmuywp.ismsal(appearance);
                return appearance;
            }
            finally
            {
                xmuzcq.afrbdj();
            }
        }

        public string BaseFontName
        {
            get
            {
                return this.baseFontName;
            }
        }

        /// <summary>
        /// Gets the API name for this font.
        /// </summary>
        public string ApiName
        {
            get
            {
                return this.apiName;
            }
        }

        /// <summary>
        /// Gets the font type for this font appearance.
        /// </summary>
        public xmuyzv FontType
        {
            get
            {
                return this.fontType;
            }
        }

        /// <summary>
        /// Gets the font definition for this font appearance.
        /// </summary>
        public xmuyzx FontDefinition
        {
            get
            {
                return this.fontDefinition;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this font is embedded.
        /// </summary>
        public bool IsEmbedded
        {
            get
            {
                return this.isEmbedded;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this font is subset.
        /// </summary>
        public bool IsSubset
        {
            get
            {
                return this.isSubset;
            }
        }

        /// <summary>
        /// Gets the key for this font appearance.
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }
        }

        /// <summary>
        /// Gets the internal PDF font name.
        /// </summary>
        public string InternalName
        {
            get
            {
                return this.internalName;
            }
        }

        /// <summary>
        /// Gets the PDF font style of the appearance.
        /// </summary>
        public xmuyyx Style
        {
            get
            {
                return this.style;
            }
        }

        /// <summary>
        /// Assigns descriptor before calling LoadDescriptorValues, which reads from it; reversing
        /// the order would dereference a null descriptor.
        /// </summary>
        private FontAppearance(string appearanceKey, xmuyzv type, xmuyzx definition, xmuyyx fontStyle, Font gdiFont)
        {
            this.key = appearanceKey;

            this.descriptor = xmuywt.ymjxbo(definition);

            this.fontDefinition = definition;
            this.style = fontStyle;
            this.fontType = type;
            this.font = gdiFont;

            this.LoadDescriptorValues();
        }

        /// <summary>
        /// Creates a font appearance from a GDI+ font.
        /// </summary>
        /// <param name="gdiFont">
        /// The GDI+ font to encapsulate.
        /// </param>
        /// <returns>
        /// The definition of the font appearance.
        /// </returns>
        public static FontAppearance FromFont(Font gdiFont)
        {
            string appearanceKey;
            FontAppearance appearance;
            xmuyyx fontStyle;
            xmuyzv type;
            xmuyzx definition;
            // The key uses only the font's name and its Bold and Italic flags, so two fonts that
            // differ only in size map to the same key and share one appearance.
            appearanceKey = CreateFontKey(gdiFont);
            if (xmuywp.ismsam(appearanceKey, out appearance))
            {
                return appearance;
            }

            type = xmuyzv.deptex(gdiFont);
            // Starts from the default value so that the bold and italic flags below can be
            // combined with |=.
            fontStyle = default(xmuyyx);
            definition = xmuyzx.exydpr(appearanceKey, gdiFont);
            // A style flag is added only when the font asks for it and the definition's matching
            // uigmee flag is false. Example: a bold italic font whose definition has sqrjhs false
            // and sqrjht true gets tgqqrl alone.
            if (gdiFont.Bold)
            {
                if (!definition.hmxtdf.uigmee.sqrjhs)
                {
                    fontStyle |= xmuyyx.tgqqrl;
                }
            }

            if (gdiFont.Italic)
            {
                if (!definition.hmxtdf.uigmee.sqrjht)
                {
                    fontStyle |= xmuyyx.tgqqrm;
                }
            }

            appearance = new FontAppearance(appearanceKey, type, definition, fontStyle, gdiFont);
            xmuywp.ismsal(appearance);
            return appearance;
        }

        /// <summary>
        /// Gets a key for a GDI+ font,
        /// for fast searching.
        /// </summary>
        /// <returns>
        /// The key string.
        /// </returns>
        internal static string CreateFontKey(Font gdiFont)
        {
            string name;
            name = gdiFont.Name;
            FontStyle fontStyle;
            fontStyle = gdiFont.Style;
            return
                "Fc:" +
                name.ToLowerInvariant() +
                ((fontStyle & FontStyle.Italic) == FontStyle.Italic ? "y" : "n") +
                ((fontStyle & FontStyle.Bold) == FontStyle.Bold ? "y" : "n") +
                "|";
        }

        /// <summary>
        /// Returns the font given at construction, which is null for family-based appearances whose
        /// source was not an xmuywk.
        /// </summary>
        internal Font GdiFont
        {
            get
            {
                return this.font;
            }
        }
    }
}
