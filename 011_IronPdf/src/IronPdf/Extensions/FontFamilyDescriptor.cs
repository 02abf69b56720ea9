/*
 * Describes a font family for one requested family and style, built either from a family name with
 * a style descriptor or from a System.Drawing.Font. Both factories first compute a string key,
 * return the instance vswpwn.xrcomd finds for it, and otherwise build a new descriptor and
 * register it through vswpwn.xrcomc. The private constructor derives fontInfo from the cache name,
 * and only then does LoadFamilyInfo fill in names, kind and bold/italic availability.
 * FromFamilyName brackets its work between vswqco.dspckf and vswqco.dspckh in a try/finally, while
 * FromFont does no such bracketing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The debugger shows the DebuggerDisplay text for instances instead of the type name.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontFamilyDescriptor
    {
        private const string KeyPrefix = "tk:";

        /// <summary>
        /// These three are filled by LoadFamilyInfo from fontInfo and not by constructor arguments.
        /// </summary>
        string displayName;
        string lookupKey;
        string invariantName;
        readonly vswpwr fontInfo;
        readonly vswpzt familyInfo;
        readonly vswpzv fontCacheName;
        /// <summary>
        /// Reports whether the loaded face itself has bold, read from fontInfo, and not whether
        /// bold was requested.
        /// </summary>
        bool hasBold;

        bool hasItalic;

        /// <summary>
        /// The key computed by the factory that built this instance, which can differ from
        /// lookupKey.
        /// </summary>
        readonly string cacheKey;
        string kind;
        vswpyv simulations;

        /// <summary>
        /// Null when FromFamilyName resolved the family without getting a vswpwi result.
        /// </summary>
        readonly Font sourceFont;
        /// <summary>
        /// Picks one of three strings from the face's bold and italic availability and returns
        /// empty when it has neither.
        /// </summary>
        string GetStyleName()
        {
            if (this.HasBold)
            {
                return this.HasItalic ? vswqqi.ymnhmw("", 58696) : vswqqi.ymnhmw("", 58720);
            }
            return this.HasItalic ? vswqqi.ymnhmw("", 61861) : string.Empty;
        }
        void LoadFamilyInfo()
        {
            // Requires fontInfo to be assigned already, which is why the constructor sets it
            // before calling this method.
            this.invariantName = this.fontInfo.omwyoj.ydqdec;
            bool isKeyEmpty = String.IsNullOrEmpty(this.lookupKey);
            // The constructor never assigns lookupKey before this call, so at construction it is
            // null and always becomes invariantName.
            if (isKeyEmpty || this.lookupKey.StartsWith(vswqqi.ymnhmw("", 59610)))
            {
                this.lookupKey = this.invariantName;
            }
            this.kind = this.fontInfo.omwyoj.ydqded;
            this.displayName = this.fontInfo.omwyoj.ydqdee;
            // Falls back to the invariant name and appends the kind when one exists, so invariant
            // "Arial" with kind "K" gives "Arial [Kind: K]".
            if (String.IsNullOrEmpty(this.displayName))
            {
                this.displayName = this.invariantName;
                if (!String.IsNullOrEmpty(this.kind))
                {
                    this.displayName = this.displayName + " [Kind: " + this.kind + "]";
                }
            }
            this.hasBold = this.fontInfo.omwyoo.derjki;
            this.hasItalic = this.fontInfo.omwyoo.derjkj;
        }
        /// <param name="familyName">Name of the font's family, i.e. "Arial".</param>
        internal static string GetLookupKey(string familyName, vswpwd fontStyle)
        {
            // The suffix stays empty unless fontStyle.cxnxoa is set and the switch picks a case
            // that assigns one.
            vswpyv simulatedStyle = default(vswpyv);
            string styleSuffix = string.Empty;
            if (fontStyle.cxnxoa)
            {
                simulatedStyle = fontStyle.cxnxob;
                switch (simulatedStyle)
                {
                    case vswpyv.mdrtdr:
                        break;
                    case vswpyv.mdrtds:
                        styleSuffix = vswqqi.ymnhmw("", 59546);
                        break;
                    case vswpyv.mdrtdt:
                        styleSuffix = vswqqi.ymnhmw("", 63441);
                        break;
                    case vswpyv.mdrtdu:
                        styleSuffix = vswqqi.ymnhmw("", 62924);
                        break;
                    // Any value outside the four handled cases is rejected rather than given an
                    // empty suffix.
                    default:
                        throw new System.ArgumentOutOfRangeException(vswqqi.ymnhmw("", 57850));
                }
            }
            // The family name is lower-cased with the invariant culture, so names that differ only
            // in case give the same key, and a null name throws here.
            return string.Concat(vswqqi.ymnhmw("", 63515), familyName.ToLowerInvariant(), fontStyle.qcelro ? vswqqi.ymnhmw("", 59826) : vswqqi.ymnhmw("", 57510), fontStyle.qcelrm ? vswqqi.ymnhmw("", 59479) : vswqqi.ymnhmw("", 63277), vswqqi.ymnhmw("", 61619), styleSuffix);
        }
        internal static string GetLookupKey(string familyName, bool isBold, bool isItalic)
        {
            // Turns the two booleans into a style descriptor, so keys from both overloads are
            // built by the same code.
            return FontFamilyDescriptor.GetLookupKey(familyName, new vswpwd(vswpyz.wykrmk(isBold, isItalic)));
        }
        /// <summary>
        ///     This is the DebuggerDisplay property for the FontFamilyDescriptor class used
        ///     when in Debug mode, this property returns a set of internal values within the
        ///     descriptor that can help debuggers.
        /// </summary>
        internal string DebuggerDisplay
        {
            get
            {
                // The invariant culture keeps the debugger text independent of the thread's
                // current culture.
                return string.Format(CultureInfo.InvariantCulture, vswqqi.ymnhmw("", 58565), this.InvariantName, this.Kind, this.LookupKey);
            }
        }
        /// <summary>
        ///     Gets the culture-independent lookup key for this FontFamilyDescriptor.
        /// </summary>
        internal string LookupKey
        {
            get
            {
                return this.lookupKey;
            }
        }
        internal vswpwr FontInfo
        {
            get
            {
                return this.fontInfo;
            }
        }
        public static FontFamilyDescriptor FromFamilyName(string familyName, vswpwd fontStyle)
        {
            FontFamilyDescriptor fontFamilyDescriptor;
            var key = FontFamilyDescriptor.GetLookupKey(familyName, fontStyle);
            // The cache lookup sits inside the try so that dspckh runs on every exit, including
            // the early return and any thrown exception.
            try
            {
                vswqco.dspckf();
                if (vswpwn.xrcomd(key, out fontFamilyDescriptor))
                {
                    return fontFamilyDescriptor;
                }
                vswpwc cacheResult = vswpwb.reoeio(familyName, fontStyle, key);
                // A null result from reoeio cannot produce a descriptor, so it is turned into an
                // InvalidOperationException.
                if (cacheResult == null)
                {
                    throw new System.InvalidOperationException(vswqqi.ymnhmw("", 63195));
                }
                Font fontForAnalysis = null;
                // When the result carries a Font, family info is analysed from that Font and the
                // Font is kept as SourceFont; otherwise family info comes from the name alone.
                var kindFont = cacheResult as vswpwi;
                vswpzt familyInfo;
                if (kindFont != null)
                {
                    fontForAnalysis = kindFont.bvvsjs;
                    familyInfo = vswpzt.mmcgho(fontForAnalysis);
                }
                else
                {
                    familyInfo = vswpzt.mmcghh(familyName);
                }
                vswpzv fontCacheName = vswpwb.reoeim(cacheResult.xsbkcs);
                fontFamilyDescriptor = new FontFamilyDescriptor(key, familyInfo, fontCacheName, cacheResult.xsbkcv, fontForAnalysis);
                // Registers the new descriptor so that a later call with the same key returns it
                // from the xrcomd lookup.
                vswpwn.xrcomc(fontFamilyDescriptor);
                return fontFamilyDescriptor;
            }
            finally
            {
                vswqco.dspckh();
            }
        }
        /// <summary>
        ///     Gets the name of the font family as it appears in the FontCollection.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
        }
        /// <summary>
        ///     Gets an invariant name of the font family.
        /// </summary>
        public string InvariantName
        {
            get
            {
                return this.invariantName;
            }
        }
        public vswpzt FamilyInfo
        {
            get
            {
                return this.familyInfo;
            }
        }
        public vswpzv FontCacheName
        {
            get
            {
                return this.fontCacheName;
            }
        }
        public bool HasBold
        {
            get
            {
                return this.hasBold;
            }
        }
        public bool HasItalic
        {
            get
            {
                return this.hasItalic;
            }
        }
        public string CacheKey
        {
            get
            {
                return this.cacheKey;
            }
        }
        public string Kind
        {
            get
            {
                return this.kind;
            }
        }
        public vswpyv Simulations
        {
            get
            {
                return this.simulations;
            }
        }
        FontFamilyDescriptor(string cacheKey, vswpzt familyInfo, vswpzv fontCacheName, vswpyv simulations, Font sourceFont)
        {
            this.cacheKey = cacheKey;
            this.familyInfo = familyInfo;
            this.fontCacheName = fontCacheName;
            // fontInfo has to be set before LoadFamilyInfo runs, because that method reads every
            // derived field from it.
            this.fontInfo = vswpwr.vduuig(fontCacheName);
            this.sourceFont = sourceFont;
            this.simulations = simulations;
            this.LoadFamilyInfo();
        }
        public static FontFamilyDescriptor FromFont(Font font)
        {
            // GetFontKey throws on a null font, since it reads font.Name.
            var key = FontFamilyDescriptor.GetFontKey(font);
            FontFamilyDescriptor fontFamilyDescriptor;
            if (vswpwn.xrcomd(key, out fontFamilyDescriptor))
            {
                return fontFamilyDescriptor;
            }
            vswpzt familyInfo = vswpzt.mmcgho(font);
            vswpzv fontCacheName = vswpzv.rakrhv(key, font);
            vswpyv simulatedStyle = default(vswpyv);
            // A simulation flag is added only when the style is requested but the face lacks it; a
            // bold italic Font on a face that has italic but not bold gets only mdrtds.
            if (font.Bold)
            {
                if (!fontCacheName.yborbt.omwyoo.derjki)
                {
                    simulatedStyle |= vswpyv.mdrtds;
                }
            }
            if (font.Italic)
            {
                if (!fontCacheName.yborbt.omwyoo.derjkj)
                {
                    simulatedStyle |= vswpyv.mdrtdt;
                }
            }
            // The Font passed in is kept as SourceFont, and registration works as in
            // FromFamilyName but with no dspckf/dspckh bracketing.
            fontFamilyDescriptor = new FontFamilyDescriptor(key, familyInfo, fontCacheName, simulatedStyle, font);
            vswpwn.xrcomc(fontFamilyDescriptor);
            return fontFamilyDescriptor;
        }
        internal static string GetFontKey(Font font)
        {
            string name = font.Name;
            var style = font.Style;
            // Italic comes before bold, so a bold "Arial" gives "tk:ariali0b1WF", and a Font of
            // any other style always ends in i0b0.
            return string.Concat("tk:", name.ToLowerInvariant(), (style & FontStyle.Italic) == FontStyle.Italic ? "i1" : "i0", (style & FontStyle.Bold) == FontStyle.Bold ? "b1" : "b0", "WF");
        }
        internal Font SourceFont
        {
            get
            {
                // Null for descriptors that were built without a Font.
                return this.sourceFont;
            }
        }
    }
}
