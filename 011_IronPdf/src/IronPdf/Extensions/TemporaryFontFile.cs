/*
 * Keeps one shared instance holding a dictionary of font file entries keyed by string, and builds
 * such keys from a family name plus bold and italic flags. Both Add overloads throw
 * NotImplementedException, so nothing here fills the dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class TemporaryFontFile
    {
        /// <summary>
        /// A private constructor leaves the static field as the only place an instance is created.
        /// </summary>
        private TemporaryFontFile() { }

        private readonly Dictionary<string, FontFileEntry> _files = new Dictionary<string, FontFileEntry>();
        internal static TemporaryFontFile Instance { get { return lazy; } }

        [Obsolete("Use the GDI build of PDFsharp and use Add(Stream stream)")]
        public static void Add(string data)
        {
            throw new NotImplementedException();
        }

        [Obsolete("Use the GDI build of PDFsharp and use Add(Stream stream)")]
        public static void Add(Stream data, string id)
        {
            throw new NotImplementedException();
        }

        private static string GetFamilyName(string familyName, FontStyle style)
        {
            // Each flag is set when masking the style value with a constant gives a nonzero
            // result.
            return GetFamilyName(familyName, ((int)style & Constants.GetInt32(1)) > Constants.GetInt32(0), ((int)style & Constants.GetInt32(5)) > Constants.GetInt32(0));
        }

        private static string GetFamilyName(string familyName, bool bold, bool italic)
        {
            // With neither flag set, the key is just the family name followed by a colon.
            return familyName + ":" + (bold ? StringTable.Get("", 61971) : string.Empty) + (italic ? StringTable.Get("", 59835) : string.Empty);
        }

        internal static TemporaryFontFile lazy = new TemporaryFontFile();
    }
}
