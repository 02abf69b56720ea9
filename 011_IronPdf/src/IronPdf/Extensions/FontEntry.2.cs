/*
 * Describes a loaded font for the IronPdf extensions: it holds the font's family, style and full
 * names, its bold and italic flags and the cache key it was stored under. GetOrCreate is the entry
 * point. It builds a key with BuildCacheKey, returns a cached entry on a hit, and otherwise
 * resolves and loads the font file, constructs the entry and stores it. The constructor calls
 * Initialize, which derives the names from the font's name data. GetDisplayName and the debugger
 * view are built from those names.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.Globalization;

    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontEntry
    {
        private const string KeyPrefix = "tk:";

        private string fullName;
        private string name;

        private string familyName;

        private readonly lmbura font;

        private readonly lmbutw family;

        private readonly lmbuty fontFile;
        private bool isBold;
        private bool isItalic;

        private readonly string key;

        private string styleName;
        private lmbusx styleKind;

        /// <summary>
        /// The font object and family name both come from the loaded file, so the file must already
        /// be loaded and non-null.
        /// </summary>
        public FontEntry(string key, lmbuty fontFile)
        {
            string familyName = fontFile.bhsxym.exooom.piibrs;
            this.font = fontFile.bhsxym;
            this.fontFile = fontFile;
            this.key = key;
            this.family = new lmbutw(familyName, false);
            this.Initialize();
            this.isBold = this.font.exooor.nxvsed;
            this.isItalic = this.font.exooor.nxvsee;
        }

        private string GetStyleSuffix()
        {
            if (this.IsBold)
                return this.IsItalic ? lmbyha.ykscjw(405661) : lmbyha.ykscjw(405635);

            return this.IsItalic ? lmbyha.ykscjw(405649) : string.Empty;
        }

        /// <summary>
        /// The name field is assigned nowhere else, so it is unset when the constructor calls this
        /// and takes the family name.
        /// </summary>
        private void Initialize()
        {
            this.familyName = this.font.exooom.piibrs;

            if (string.IsNullOrEmpty(this.name) || this.name.StartsWith(lmbyha.ykscjw(405737)))
            {
                this.name = this.familyName;
            }

            this.styleName = this.font.exooom.piibrt;
            this.fullName = this.font.exooom.piibru;

            // When the font has no full name, one is built from the family name, with the style
            // name wrapped in two looked-up strings when there is one.
            if (string.IsNullOrEmpty(this.fullName))
            {
                this.fullName = this.familyName;
                if (!string.IsNullOrEmpty(this.styleName))
                {
                    this.fullName += lmbyha.ykscjw(405735) + this.styleName + lmbyha.ykscjw(405732);
                }
            }

            this.isBold = this.font.exooor.nxvsed;
            this.isItalic = this.font.exooor.nxvsee;
        }

        /// <summary>
        /// Lowercasing the font name makes "Arial" and "ARIAL" give the same key. Each of the two
        /// flags selects one of two fixed fragments. Style text is added only when gmchri is set,
        /// and any unlisted style kind throws.
        /// </summary>
        internal static string BuildCacheKey(string fontName, lmbuqm options)
        {
            string styleText = string.Empty;

            if (options.gmchri)
            {
                switch (options.gmchrj)
                {
                    case lmbusx.mubbgc:
                        break;
                    case lmbusx.mubbgd:
                        styleText = lmbyha.ykscjw(405730);
                        break;
                    case lmbusx.mubbge:
                        styleText = lmbyha.ykscjw(405755);
                        break;
                    case lmbusx.mubbgf:
                        styleText = lmbyha.ykscjw(405748);
                        break;
                    default:
                        throw new lmbuhm();
                }
            }

            return string.Concat(lmbyha.ykscjw(405709), fontName.ToLowerInvariant(),
                options.mxwsnq ? lmbyha.ykscjw(405702) : lmbyha.ykscjw(405705),
                options.mxwsno ? lmbyha.ykscjw(405726) : lmbyha.ykscjw(405699),
                lmbyha.ykscjw(405721), styleText);
        }

        internal static string BuildCacheKey(string fontName, bool bold, bool italic) => BuildCacheKey(fontName, new lmbuqm(lmbutb.iuwtip(bold, italic)));

        internal string GetDisplayName()
        {
            string displayName = this.FullName;

            // A match at index 0 is ignored because the test is index > 0. For a 15-character name
            // with a match at index 5, this keeps characters 0 to 4 and 9 to 14, assuming the
            // looked-up text is 4 characters long.
            int index = displayName.IndexOf(lmbyha.ykscjw(405718), StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                displayName = displayName.Substring(0, index) + displayName.Substring(index + 4, displayName.Length - index - 4);
            }

            // This second removal works the same way but assumes 6 characters. It runs on the
            // already shortened name.
            index = displayName.IndexOf(lmbyha.ykscjw(405713), StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                displayName = displayName.Substring(0, index) + displayName.Substring(index + 6, displayName.Length - index - 6);
            }

            displayName = displayName.Trim();
            displayName += this.GetStyleSuffix();
            return displayName;
        }

        internal string DebuggerDisplay
        {
            get => string.Format(CultureInfo.InvariantCulture, lmbyha.ykscjw(405546), this.FamilyName, this.StyleName,
                this.Name);
        }

        internal string Name => this.name;

        internal lmbura Font => this.font;

        public static FontEntry GetOrCreate(string fontName, lmbuqm options)
        {
            string cacheKey = BuildCacheKey(fontName, options);

            // On a hit the cached entry is returned as is, and nothing is loaded.
            if (lmbuqw.naxeof(cacheKey, out FontEntry entry))
                return entry;

            lmbuql result = lmbuqk.klpmvx(fontName, options, cacheKey);

            // A null resolution means no font matched, so the method throws instead of caching
            // anything.
            if (result == null)
                throw new InvalidOperationException(lmbyha.ykscjw(405562));
            if (!(result is lmbuqr))
                lmbutw.pdfljx(result.tkafjd);

            lmbuty loadedFile = lmbuqk.klpmvx(result.tkafjd);

            entry = new FontEntry(cacheKey, loadedFile);

            // The new entry is stored under cacheKey, so the next call with the same name and
            // options returns it from the lookup above.
            lmbuqw.naxeof(entry);

            return entry;
        }

        public string FullName => this.fullName;

        public string FamilyName => this.familyName;

        public lmbutw Family => this.family;

        public lmbuty FontFile => this.fontFile;

        public bool IsBold => this.isBold;

        public bool IsItalic => this.isItalic;

        public string Key => this.key;

        public string StyleName => this.styleName;

        public lmbusx StyleKind => this.styleKind;
    }
}
