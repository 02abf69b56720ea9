/*
 * Holds one shared map from composed font keys to GlyphTypeface objects, reached through
 * Singleton. Each key joins a family name, a pooled separator, and optional bold and italic
 * suffixes derived from PdfFontStyle bits.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PdfPrivateFontCollection
    {
        private readonly Dictionary<string, GlyphTypeface> privateFonts = new Dictionary<string, GlyphTypeface>();

        private PdfPrivateFontCollection()
        {
        }

        internal static PdfPrivateFontCollection Singleton
        {
            get { return singleton; }
        }

        private static string MakeKey(string familyName, PdfFontStyle style)
        {
            // Each flag is set when the style ANDed with a pooled mask exceeds another pooled
            // value in an unsigned comparison.
            return MakeKey(familyName,
                (uint)((int)style & ConstantPool.GetInt32(1)) > (uint)ConstantPool.GetInt32(0),
                (uint)((int)style & ConstantPool.GetInt32(5)) > (uint)ConstantPool.GetInt32(0));
        }

        private static string MakeKey(string familyName, bool bold, bool italic)
        {
            return familyName + StringPool.Get("", 62948)
                + (bold ? StringPool.Get("", 61456) : string.Empty)
                + (italic ? StringPool.Get("", 57814) : string.Empty);
        }

        internal static PdfPrivateFontCollection singleton = new PdfPrivateFontCollection();
    }
}
