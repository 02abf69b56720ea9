/*
 * Turns PDF image XObject dictionaries into GDI+ images or raw pixel bytes, choosing a decoder
 * from the /Filter name. ToImage and ToImageData first collapse a filter array through
 * MergeFilters, which inflates every stage but the last, and then recurse with the single
 * remaining filter. CCITT fax streams are wrapped in a one-strip TIFF built by GetCCITTFaxdata and
 * WriteTag so LibTiff can decode them row by row, with ImageMetaData and CCITTFaxDecodeParameters
 * supplying size, depth and fax options. Filter names without a decoder yield null rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using Image = System.Drawing.Image;

namespace IronPdf.Extensions
{
	internal static partial class Methods
    {
        /// <summary>
        /// Alloc a new buffer, prepend the TIFF header, copy the encoded data into the new buffer.
        /// CCITTFaxDecode assumes a valid tiff image in the stream.
        /// </summary>
        private static byte[] GetCCITTFaxdata(ImageMetaData metaData, byte[] data, int k) {
            byte[] tiffStreamBytes;
            // The capacity is exactly the 146-byte header plus the payload: 2 bytes byte order, 2
            // bytes magic, 4 bytes directory offset, 2 bytes entry count, 11 entries of 12 bytes
            // and a 4-byte next-directory offset (2+2+4+2+132+4 = 146), so the stream never has to
            // grow.
            using (var miStream = new MemoryStream(146 + data.Length)) {
                // Both bytes of the marker are equal, so native order writes the same pair; it
                // declares the byte order that BitConverter then uses for every later field.
                miStream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4d4d)), 0, 2);
                miStream.Write(BitConverter.GetBytes((uint)42), 0, 2);
                // The first image directory starts right after this 8-byte header.
                miStream.Write(BitConverter.GetBytes((uint)8), 0, 4);
                // The entry count must match the eleven WriteTag calls below, or the strip offset
                // of 146 no longer points at the payload.
                miStream.Write(BitConverter.GetBytes((uint)11), 0, 2);

                WriteTag(miStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
                WriteTag(miStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)metaData.Width);
                WriteTag(miStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)metaData.Height);
                WriteTag(miStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)metaData.BitsPerComponent);
                // Following the PDF CCITT rules, a negative K means pure two-dimensional Group 4
                // coding (TIFF compression 4), while zero or positive K means Group 3 (compression
                // 3).
                WriteTag(miStream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3));
                // Photometric 0 makes a zero bit white; GetTiffImageData sets its palette from
                // BlackIs1 on its own.
                WriteTag(miStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
                // The single strip holds the whole image and begins right after the header, e.g. a
                // 3000-byte payload occupies bytes 146 to 3145.
                WriteTag(miStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, 146);
                WriteTag(miStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
                WriteTag(miStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)metaData.Height);
                WriteTag(miStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
                // For Group 3, option bit 1 marks two-dimensional coding and is set only when K is
                // positive; Group 4 always gets 0.
                WriteTag(miStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));

                // A zero next-directory offset ends the directory chain.
                miStream.Write(BitConverter.GetBytes((uint)0), 0, 4);

                miStream.Write(data, 0, data.Length);

                // GetBuffer hands out the stream's own array, which stays usable after the stream
                // is disposed.
                tiffStreamBytes = miStream.GetBuffer();
            }
            return tiffStreamBytes;
        }

        /// <summary>
        /// Write a directory entry into the tiff table.
        /// </summary>
        private static void WriteTag(Stream en, TiffTag tag, TiffType type, uint count, uint offset) {
            if (en is null) return;
            // Each directory entry is 12 bytes: tag and type as 2 bytes each, then count and value
            // as 4 bytes each; with a count of 1 the value sits inline instead of at an offset.
            en.Write(BitConverter.GetBytes((uint)(int)tag), 0, 2);
            en.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
            en.Write(BitConverter.GetBytes(count), 0, 4);
            en.Write(BitConverter.GetBytes(offset), 0, 4);
        }

        /// <summary>
        /// Returns null for a null or non-image dictionary and for any filter name without an entry
        /// below; DCTDecode data goes to DicomImage, CCITT data to GetTiffImageData and JPX data to
        /// GetJpxImage.
        /// </summary>
        public static Image ToImage(this PdfDictionary dictionary) {
	        if (dictionary is null) return null;
	        bool IS_IMAGE = dictionary.IsImage();
			if (!IS_IMAGE) return null;

            Func<PdfDictionary, Image> unknownFilter = image => null;
            var decoders = new Dictionary<string, Func<PdfDictionary, Image>> {
                { FilterNames.CCITTFaxDecode, GetTiffImageData },
                { FilterNames.DCTDecode, DicomImage },
                { FilterNames.JPXDecode, GetJpxImage }
            };

            string filterName = null;
            var filter = dictionary.Entries["/Filter"];
            // A filter array is first reduced to its last filter by MergeFilters; the recursion
            // ends because the merged dictionary carries a single name.
            if (PdfObjectHelper.IsName(filter))
                filterName = ((PdfName)filter).Value;
            else if (PdfObjectHelper.IsArray(filter))
                return ToImage(MergeFilters(dictionary));

            // The null-coalescing keeps ContainsKey from receiving a null key, which Dictionary
            // rejects, when /Filter is neither a name nor an array.
            return (decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : unknownFilter)(dictionary);
        }

        /// <summary>
        /// Maps component depth to a GDI+ format: 1 bit to 1bpp, 2 bits widened to 4bpp indexed, 4
        /// bits only when indexed, and 8 bits to 8bpp indexed for indexed or DeviceGray spaces and
        /// 24bpp RGB otherwise. Any other case, such as 16 bits or non-indexed 4 bits, throws
        /// ArgumentException.
        /// </summary>
        private static PixelFormat GetPixelFormat(PdfColorSpace colorSpace, int bitsPerComponent, bool isIndexed = false) {
            switch (bitsPerComponent) {
                case 1:
                    return PixelFormat.Format1bppIndexed;
                case 2:
                    // GDI+ has no 2bpp format, so the next wider indexed one is used.
                    return PixelFormat.Format4bppIndexed;
                case 4:
                    if (isIndexed)
                        return PixelFormat.Format4bppIndexed;
                    break;
                case 8:
                    if (isIndexed || colorSpace is DeviceGrayColorSpace)
                        return PixelFormat.Format8bppIndexed;
                    return PixelFormat.Format24bppRgb;
            }
            throw new ArgumentException($"We don't know this bitsPerComponent: {bitsPerComponent}", nameof(bitsPerComponent));
        }

        /// <summary>
        /// Same dispatch as ToImage but returning bytes: CCITT data as unpadded decoded rows, JPX
        /// data still encoded, and Flate data decoded with red and blue swapped for 24-bit RGB.
        /// DCTDecode has no entry here, so it yields null.
        /// </summary>
        public static byte[] ToImageData(this PdfDictionary dictionary) {
			if (dictionary is null) return null;
			bool IS_IMAGE = dictionary.IsImage();
			if (!IS_IMAGE) return null;

            Func<PdfDictionary, byte[]> unknownFilter = image => null;
            var decoders = new Dictionary<string, Func<PdfDictionary, byte[]>> {
                { FilterNames.CCITTFaxDecode, GetTiffData },
                { FilterNames.JPXDecode, GetRawImageData },
                { FilterNames.FlateDecode, GetFlateDecodeData }
            };

            string filterName = null;
            var filter = dictionary.Entries["/Filter"];
            if (PdfObjectHelper.IsName(filter))
                filterName = ((PdfName)filter).Value;
            else if (PdfObjectHelper.IsArray(filter))
                return ToImageData(MergeFilters(dictionary));

            return (decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : unknownFilter)(dictionary);
		}

        /// <summary>
        /// Decodes all filters of a filter chain but the last one and returns an image
        /// dictionary that carries only the last filter.
        /// </summary>
        private static PdfDictionary MergeFilters(PdfDictionary dictionary) {
            // FlateDecode is the only filter that may appear before the last one in a chain.
            var decoders = new Dictionary<string, Func<byte[], byte[]>> {
                { FilterNames.FlateDecode, data => new FlateDecoder().Decode(data) }
            };

            // Items of the array that are not names are dropped.
            var filters = ((PdfArray)dictionary.Entries["/Filter"]).Items
                .Where(filter => PdfObjectHelper.IsName(filter))
                .Select(filter => ((PdfName)filter).Value)
                .ToList();

            // A one-element array only needs its name lifted out; the stream stays encoded.
            if (filters.Count == 1) {
                var single = dictionary.Clone();
                single.Entries["/Filter"] = new PdfName(filters[0]);
                return single;
            }

            var bytes = dictionary.Stream.RawData;
            // Stages run in array order and stop before the last, e.g. [/FlateDecode /DCTDecode]
            // inflates the raw bytes once and leaves JPEG data for the DCTDecode path. An array
            // with no names skips this loop and makes Last throw InvalidOperationException.
            for (var index = 0; index < filters.Count - 1; index++) {
                if (!decoders.ContainsKey(filters[index]))
                    throw new NotSupportedException("The filter chain [" + string.Join(", ", filters) + "] is not supported: " + filters[index] + " cannot be decoded.");
                bytes = decoders[filters[index]](bytes);
            }

            var merged = new PdfDictionary();
            merged.Entries.Add("/Filter", new PdfName(filters.Last()));
            // Every other entry is carried over unchanged; /Filter is skipped without regard to
            // case so the new single name is not added twice.
            foreach (var entry in dictionary.Entries.Where(entry => !string.Equals(entry.Key, "/Filter", StringComparison.OrdinalIgnoreCase)))
                merged.Entries.Add(entry.Key, entry.Value);
            merged.SetData(bytes);
            return merged;
        }

        /// <summary>
        /// Decodes a CCITT stream into an indexed bitmap sized from the dictionary's width and
        /// height.
        /// </summary>
        private static Image GetTiffImageData(PdfDictionary dictionary) {
            var imageMetaData = new ImageMetaData(dictionary);
            // Indexed is forced, so a 1-bit fax image becomes a 1bpp indexed bitmap.
            var pixelFormat = GetPixelFormat(imageMetaData.ColorSpace, imageMetaData.BitsPerComponent, true);
            var image = new Bitmap(imageMetaData.Width, imageMetaData.Height, pixelFormat);

            var parameters = new CCITTFaxDecodeParameters(PdfObjectHelper.Resolve(dictionary.Entries["/DecodeParms"]) as PdfDictionary);
            // With BlackIs1 a zero bit is drawn black, otherwise white, matching the two palette
            // entries.
            if (parameters.BlackIs1)
                image.Palette = IndexedColorSpaceBase.CreatePalette(Color.Black, Color.White);
            else
                image.Palette = IndexedColorSpaceBase.CreatePalette(Color.White, Color.Black);

            // The fax bytes are wrapped in the TIFF header, with K choosing Group 3 or Group 4,
            // and opened read-only from memory.
            using (var memoryStream = new MemoryStream(GetCCITTFaxdata(imageMetaData, dictionary.Stream.RawData, parameters.K)))
            using (var tiffImage = Tiff.ClientOpen("in-memory", "r", memoryStream, new TiffStream())) {
                // A null result from ClientOpen, when LibTiff cannot open the data, makes the
                // method return null.
                if (tiffImage is null) return null;

                var scanLine = new byte[tiffImage.ScanlineSize()];
                for (var rowIndex = 0; rowIndex < imageMetaData.Height; rowIndex++) {
                    tiffImage.ReadScanline(scanLine, rowIndex);
                    var rectangle = new Rectangle(0, rowIndex, imageMetaData.Width, 1);
                    // Each row is locked on its own as 1bpp; the copy is capped at the absolute
                    // stride, which GDI+ reports negative for bottom-up bitmaps, so a longer
                    // scanline cannot overrun the row.
                    var data = image.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                    Marshal.Copy(scanLine, 0, data.Scan0, Math.Min(scanLine.Length, Math.Abs(data.Stride)));
                    image.UnlockBits(data);
                }
            }

            return image;
        }

        private static byte[] GetTiffData(PdfDictionary dictionary) {
            var imageMetaData = new ImageMetaData(dictionary);
            var parameters = new CCITTFaxDecodeParameters(PdfObjectHelper.Resolve(dictionary.Entries["/DecodeParms"]) as PdfDictionary);
            using (var memoryStream = new MemoryStream(GetCCITTFaxdata(imageMetaData, dictionary.Stream.RawData, parameters.K)))
            using (var tiff = Tiff.ClientOpen("in-memory", "r", memoryStream, new TiffStream())) {
                var scanlineSize = tiff.ScanlineSize();
                // checked turns an oversized product into OverflowException instead of a short
                // array; e.g. 1728 pixels at 1 bit give 216-byte rows, and 100 rows need 21600
                // bytes.
                var bytes = new byte[checked(scanlineSize * imageMetaData.Height)];
                var scanLine = new byte[scanlineSize];
                for (var rowIndex = 0; rowIndex < imageMetaData.Height; rowIndex++) {
                    tiff.ReadScanline(scanLine, rowIndex);
                    // Rows are packed back to back with no stride padding.
                    Array.Copy(scanLine, 0, bytes, scanlineSize * rowIndex, scanlineSize);
                }
                return bytes;
            }
        }

        private static byte[] GetRawImageData(PdfDictionary dictionary) {
            return dictionary.Stream.RawData;
        }

        private static byte[] GetFlateDecodeData(PdfDictionary dictionary) {
            var imageMetaData = new ImageMetaData(dictionary);
            var isIndexed = imageMetaData.ColorSpace.IsIndexed;
            // Only data that maps to 24bpp RGB is reordered, since GDI+ stores 24-bit pixels as
            // blue, green, red; indexed and gray data pass through, and unsupported depths throw
            // from GetPixelFormat.
            if (GetPixelFormat(imageMetaData.ColorSpace, imageMetaData.BitsPerComponent, isIndexed) != PixelFormat.Format24bppRgb)
                return dictionary.Stream.Data;
            return SwapRedAndBlue(dictionary.Stream.Data);
        }

        /// <summary>
        /// Swaps the first and the third byte of every RGB triple in place.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] data) {
            if (data is null) return null;
            // Works on the given array itself; trailing bytes that do not form a full triple are
            // left alone, e.g. with 7 bytes the triples at 0 and 3 are swapped and byte 6 is
            // untouched.
            for (var index = 0; index + 2 < data.Length; index += 3) {
                var red = data[index];
                data[index] = data[index + 2];
                data[index + 2] = red;
            }
            return data;
        }
	}
}
