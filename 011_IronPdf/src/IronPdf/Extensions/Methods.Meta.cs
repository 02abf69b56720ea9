/*
 * Reads image XObject dictionaries into the values the decoders need. IsImage gates ImageMetaData
 * and the conversion methods by requiring /Type /XObject and /Subtype /Image. ImageMetaData pulls
 * size, depth and color space from the dictionary, building the color space through
 * ColorSpaceFactory, while CCITTFaxDecodeParameters reads /DecodeParms and keeps the PDF default
 * for every absent key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Console = IronSoftware.Console;

namespace IronPdf.Extensions
{
    internal static partial class Methods
    {
        public static bool IsImage(this PdfDictionary dictionary) {
            if (dictionary is null) return false;
	        // Both names must match exactly; a /Subtype of /Image alone is not enough.
	        return dictionary.Entries.GetName("/Type") == "/XObject" && dictionary.Entries.GetName("/Subtype") == "/Image";
        }

        private static void ForEach(this PdfDictionary dictionary, Action<PdfName, PdfObject> action = null) {
            if (dictionary is null) return;
            // Without an action, each entry is printed as name = value in dark yellow.
            if (action is null)
                action = (name, value) => Console.WriteLine(string.Format("{0} = {1}", name, value), ConsoleColor.DarkYellow);
            foreach (var entry in dictionary.Entries)
                action(new PdfName(entry.Key), entry.Value);
        }

        private class ImageMetaData
        {
            public int Length { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
            public int BitsPerComponent { get; set; }
            public PdfColorSpace ColorSpace { get; set; }

            public ImageMetaData(PdfDictionary dictionary) {
                Load(dictionary);
            }

            private void Load(PdfDictionary dictionary) {
                if (dictionary is null)
                    throw new ArgumentNullException(nameof(dictionary), "The image dictionary is missing.");
                // The image check is repeated here so metadata is never read from a non-image
                // dictionary.
                if (!IsImage(dictionary))
                    throw new ArgumentException("The dictionary is not an image.", nameof(dictionary));

                Height = dictionary.Entries.GetInt("/Height");
                Length = dictionary.Entries.GetInt("/Length");
                if (!dictionary.Entries.TryGetValue("/ColorSpace", out var colorSpace))
                    colorSpace = null;
                BitsPerComponent = dictionary.Entries.GetInt("/BitsPerComponent");
                Width = dictionary.Entries.GetInt("/Width");

                // A missing color space falls back to DeviceRGB, which GetPixelFormat maps to
                // 24-bit RGB at 8 bits per component.
                if (colorSpace != null)
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                else
                    ColorSpace = new DeviceRgbColorSpace();
            }

            /// <summary>
            /// Palette details appear only for IndexedColorSpace, not for the ICC-based indexed
            /// space, and listing them forces the lazy Colors table to be built.
            /// </summary>
            public override string ToString() {
                return string.Format("Width: {0}, Height: {1}, BitsPerComponent: {2}, Palette: {3}",
                    Width,
                    Height,
                    BitsPerComponent,
                    ColorSpace is IndexedColorSpace
                        ? string.Format("{0} colors [{1}]", ((IndexedColorSpaceBase)ColorSpace).PaletteSize, string.Join(", ", DescribeColors()))
                        : null);
            }

            private IEnumerable<string> DescribeColors() {
                return ((IndexedColorSpace)ColorSpace).Colors
                    .Select((color, index) => string.Format("{0}: A={1} R={2} G={3} B={4}", index, color.A, color.R, color.G, color.B));
            }
        }

        private class CCITTFaxDecodeParameters
        {
            private const string KKey = "/K";
            private const string EndOfLineKey = "/EndOfLine";
            private const string EncodedByteAlignKey = "/EncodedByteAlign";
            private const string ColumnsKey = "/Columns";
            private const string RowsKey = "/Rows";
            private const string EndOfBlockKey = "/EndOfBlock";
            private const string BlackIs1Key = "/BlackIs1";
            private const string DamagedRowsBeforeErrorKey = "/DamagedRowsBeforeError";

            public int K { get; set; }
            public bool EndOfLine { get; set; }
            public bool EncodedByteAlign { get; set; }
            public int Columns { get; set; }
            public int Rows { get; set; }
            public bool EndOfBlock { get; set; }
            public bool BlackIs1 { get; set; }
            public int DamagedRowsBeforeError { get; set; }

            /// <summary>
            /// These match the PDF CCITTFaxDecode defaults: 1728 columns and EndOfBlock true, with
            /// K left at 0 for one-dimensional Group 3 coding and BlackIs1 false.
            /// </summary>
            public CCITTFaxDecodeParameters() {
                Columns = 1728;
                EndOfBlock = true;
            }

            /// <summary>
            /// Chains to the default constructor, so a null dictionary or an absent key keeps the
            /// default value.
            /// </summary>
            public CCITTFaxDecodeParameters(PdfDictionary parameters) : this() {
                if (parameters is null) return;
                if (parameters.Entries.ContainsKey(KKey))
                    K = parameters.Entries.GetInt(KKey);
                if (parameters.Entries.ContainsKey(EndOfLineKey))
                    EndOfLine = parameters.Entries.GetBool(EndOfLineKey);
                if (parameters.Entries.ContainsKey(EncodedByteAlignKey))
                    EncodedByteAlign = parameters.Entries.GetBool(EncodedByteAlignKey);
                if (parameters.Entries.ContainsKey(ColumnsKey))
                    Columns = parameters.Entries.GetInt(ColumnsKey);
                if (parameters.Entries.ContainsKey(RowsKey))
                    Rows = parameters.Entries.GetInt(RowsKey);
                if (parameters.Entries.ContainsKey(EndOfBlockKey))
                    EndOfBlock = parameters.Entries.GetBool(EndOfBlockKey);
                if (parameters.Entries.ContainsKey(BlackIs1Key))
                    BlackIs1 = parameters.Entries.GetBool(BlackIs1Key);
                if (parameters.Entries.ContainsKey(DamagedRowsBeforeErrorKey))
                    DamagedRowsBeforeError = parameters.Entries.GetInt(DamagedRowsBeforeErrorKey);
            }
        }
    }
}
