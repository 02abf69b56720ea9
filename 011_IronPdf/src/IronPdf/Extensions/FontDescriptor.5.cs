/*
 * Holds font metrics for one font, identified by a lowercase key that can carry "/b" and "/i"
 * suffixes for bold and italic. The static ComputeKey overloads build these keys, and derived
 * classes fill in the metrics through the protected setters.
 */
using System;

namespace IronPdf.Extensions
{
    internal class FontDescriptor
    {
        /// <summary>
        /// The key is fixed when the object is built, and the constructor is protected, so only
        /// derived descriptors can create instances.
        /// </summary>
        protected FontDescriptor(string key) => Key = key;

        /// <summary>
        /// Returns the family name exactly as given, without lowercasing it, unlike the string
        /// overloads.
        /// </summary>
        internal static string ComputeKey(FontDefinition source) => source.Family.Name;

        internal static string ComputeKey(string source) => source.ToLowerInvariant();

        /// <summary>
        /// Only the Bold and Italic bits are tested and any other style flag is ignored, so
        /// Bold|Italic gives the same key as passing true, true.
        /// </summary>
        internal static string ComputeKey(string familyName, FontStyleFlags style) =>
            ComputeKey(familyName, (style & FontStyleFlags.Bold) == FontStyleFlags.Bold, (style & FontStyleFlags.Italic) == FontStyleFlags.Italic);

        /// <summary>
        /// Bold always comes before italic in the key. For example, "Arial" bold but not italic
        /// gives "arial/b", and bold and italic gives "arial/b/i".
        /// </summary>
        internal static string ComputeKey(string familyName, bool isBold, bool isItalic) =>
            familyName.ToLowerInvariant() + "" + ((isBold != false) ? "/b" : string.Empty) +
            ((isItalic != false) ? "/i" : string.Empty);

        public int Ascender { get; protected set; }

        public int Descender { get; protected set; }

        public int Leading { get; protected set; }

        public string FontName { get; private set; }

        public int Weight { get; private set; }

        public string FullName { get; protected set; }

        public virtual bool IsOpenType => false;

        public bool IsFixedPitch { get; private set; }

        public virtual bool IsSymbolFont => false;

        public float ItalicAngle { get; protected set; }

        public string Key { get; }

        public int CapHeight { get; protected set; }

        public int XHeight { get; protected set; }

        public int StemV { get; protected set; }

        public int StemH { get; protected set; }

        public int UnderlinePosition { get; protected set; }

        public int UnderlineThickness { get; protected set; }

        public int StrikeoutPosition { get; protected set; }

        public int StrikeoutSize { get; protected set; }

        public string Version { get; private set; }

        public string EncodingScheme { get; private set; }

        public int UnitsPerEm { get; protected set; }

        public int XMin { get; protected set; }

        public int YMin { get; protected set; }

        public int XMax { get; protected set; }

        public int YMax { get; protected set; }
    }
}
