/*
 * Stores a font description identified by a string key, with a base font name and text attributes
 * such as mode, size, horizontal scaling, kerning, no-wrap, character spacing, small caps and
 * superscript. Most setters OR a value from seyvvw.vgnykc into a shared setFlags mask before or
 * after storing their value, so the mask accumulates a record of which attributes were assigned.
 * Several overridden base members do the same and then forward the value to seytwb. Equality and
 * hashing depend only on the key, so two instances with the same key compare equal whatever their
 * other attributes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PdfStandardFont : seytwb
    {
        private const int StyleFlag1 = 1;

        private const int StyleFlag256 = 256;

        private const int StyleFlag32 = 32;

        private const int StyleFlag64 = 64;

        private const int StyleFlag128 = 128;

        private const int StyleFlag2 = 2;

        private const int StyleFlag4 = 4;

        private const int StyleFlag1024 = 1024;

        private const int StyleFlag2048 = 2048;

        private const int StyleFlag512 = 512;

        private const int StyleFlag0 = 0;

        private const int StyleFlag16 = 16;

        private const int StyleFlag8 = 8;

        public static readonly byte[] Marker01;

        public static readonly byte[] Marker02;

        public static readonly byte[] Marker03;

        public static readonly byte[] Marker04;

        public static readonly byte[] Marker05;

        public static readonly byte[] Marker06;

        public static readonly byte[] Marker07;

        public static readonly byte[] Marker08;

        public static readonly byte[] Marker09;

        public static readonly byte[] Marker10;

        public static readonly byte[] Marker11;

        public static readonly PdfStandardFont PresetFont1;

        public static readonly PdfStandardFont PresetFont2;

        public static readonly PdfStandardFont PresetFont3;

        public static readonly PdfStandardFont PresetFont4;

        /// <summary>
        /// Attribute fields default to zero or false until a setter runs; the getters return them
        /// unchanged.
        /// </summary>
        private int mode;

        private readonly string baseFontName;

        private PdfStandardFont parentFont;

        private int fontStyle;

        private int fontSize;

        private int horizontalScaling;

        private bool kerning;

        private bool noWrap;

        private int characterSpacing;

        private int smallCaps;

        private int superscript;

        /// <summary>
        /// Bitmask built only by OR, so bits are never cleared once set, and calling a setter twice
        /// leaves the mask unchanged after the first call.
        /// </summary>
        private int setFlags;

        /// <summary>
        /// Identity of the font for Equals and GetHashCode, fixed at construction.
        /// </summary>
        private readonly string key = string.Empty;

        /// <summary>
        /// Starts at -1 until SetOptions assigns a value.
        /// </summary>
        private int options = -1;

        /// <summary>
        /// Passes a null seytya and a fresh seytss to the base, and keeps the base font name; no
        /// size, style or encoding is supplied here.
        /// </summary>
        public PdfStandardFont(string key, string baseFontName) : base((seytya)null, new seytss())
        {
            this.key = key;
            this.baseFontName = baseFontName;
        }

        /// <summary>
        /// Builds a seytwb from name, size (widened to float), style and encoding and passes it to
        /// the base; baseFontName is left null on this path.
        /// </summary>
        public PdfStandardFont(string key, string name, int size, int style, seytsi encoding)
            : base((seytya)null, (seytss)new seytwb(name, (float)size, style, encoding))
        {
            this.key = key;
        }

        private int GetOptions()
        {
            return this.options;
        }

        protected internal void SetOptions(int value)
        {
            this.options = value;
        }

        /// <summary>
        /// For a non-null PdfStandardFont, compares keys with string.Equals; for null or any other
        /// type, returns whether seyvvw.vgnykc(0) is non-zero.
        /// </summary>
        public override bool Equals(object o)
        {
            PdfStandardFont other = o as PdfStandardFont;

            if (other == null)
            {
                return seyvvw.vgnykc(0) != 0;
            }

            return this.GetKey().Equals(other.GetKey());
        }

        public int GetMode()
        {
            return this.mode;
        }

        public string GetBaseFontName()
        {
            return this.baseFontName;
        }

        public int GetFontStyle()
        {
            return this.fontStyle;
        }

        /// <summary>
        /// Hashes the key alone, matching Equals so instances with equal keys land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.key.GetHashCode();
        }

        public int GetFontSize()
        {
            return this.fontSize;
        }

        public int GetHorizontalScaling()
        {
            return this.horizontalScaling;
        }

        public bool GetKerning()
        {
            return this.kerning;
        }

        public bool GetNoWrap()
        {
            return this.noWrap;
        }

        public int GetCharacterSpacing()
        {
            return this.characterSpacing;
        }

        public int GetSmallCaps()
        {
            return this.smallCaps;
        }

        public int GetSuperscript()
        {
            return this.superscript;
        }

        public string GetKey()
        {
            return this.key;
        }

        /// <summary>
        /// Each setter below marks its own bit in setFlags, taken from seyvvw.vgnykc with a
        /// setter-specific argument.
        /// </summary>
        public void SetMode(int value)
        {
            this.setFlags |= seyvvw.vgnykc(1);
            this.mode = value;
        }

        /// <summary>
        /// Writes the encoding into the inherited wdywom member rather than a field of this class.
        /// </summary>
        public void SetEncoding(seytsi encoding)
        {
            this.setFlags |= seyvvw.vgnykc(19);
            this.wdywom = encoding;
        }

        public void SetFontStyle(int value)
        {
            this.fontStyle = value;
        }

        /// <summary>
        /// Records the flag first, then lets the base class apply the value.
        /// </summary>
        public override void otepee(string value)
        {
            this.setFlags |= seyvvw.vgnykc(38);
            base.otepee(value);
        }

        public void SetFontSize(int value)
        {
            this.setFlags |= seyvvw.vgnykc(6);
            this.fontSize = value;
        }

        public void SetHorizontalScaling(int value)
        {
            this.setFlags |= seyvvw.vgnykc(2);
            this.horizontalScaling = value;
        }

        public void SetKerning(bool value)
        {
            this.kerning = value;
            this.setFlags |= seyvvw.vgnykc(52);
        }

        public void SetNoWrap(bool value)
        {
            this.noWrap = value;
            this.setFlags |= seyvvw.vgnykc(159);
        }

        public void SetCharacterSpacing(int value)
        {
            this.characterSpacing = value;
            this.setFlags |= seyvvw.vgnykc(319);
        }

        public void SetSmallCaps(int value)
        {
            this.setFlags |= seyvvw.vgnykc(37);
            this.smallCaps = value;
        }

        public void SetSuperscript(int value)
        {
            this.setFlags |= seyvvw.vgnykc(8);
            this.superscript = value;
        }

        public override void otepdy(int value)
        {
            this.setFlags |= seyvvw.vgnykc(41);
            base.otepdy(value);
        }

        /// <summary>
        /// Empty override, so the stream is ignored and the base implementation does not run.
        /// </summary>
        public override void ydujlp(Stream stream)
        {
        }

        /// <summary>
        /// Empty override as well; the stream argument is not used.
        /// </summary>
        public override void otepeg(Stream stream)
        {
        }

        /// <summary>
        /// Set-only override that marks its flag and then passes the value to the base property.
        /// </summary>
        public override float wdywoo
        {
            set
            {
                this.setFlags |= seyvvw.vgnykc(60);
                base.wdywoo = value;
            }
        }
    }
}
