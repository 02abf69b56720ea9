/*
 * Converts between System.Drawing images and TIFF data with LibTiff.Net. For writing,
 * ToMultiPageTiff opens an in-memory Tiff and passes each Bitmap to WritePage. WritePage locks the
 * pixels as 32-bit ARGB, reorders them to RGBA and writes one LZW-compressed directory per page.
 * For reading, ReadTiffPages walks each directory of a file: ReadScanlines pulls the raw rows and
 * CreatePageTiff rebuilds them as a single-page TIFF in memory, which Image.FromStream then
 * decodes. Any failure while reading is logged and rethrown as BadImageFormatException.
 */
using BitMiracle.LibTiff.Classic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static class TiffExtensions
    {
        internal static byte[] ToMultiPageTiff(this List<Image> images)
        {
            byte[] result;
            using (MemoryStream stream = new MemoryStream())
            {
                using (Tiff tiff = Tiff.ClientOpen("in-memory", "w", stream, new TiffStream()))
                {
                    int pageCount = images.Count;
                    for (int page = 0; page < pageCount; page++)
                    {
                        // Images that are not Bitmap are skipped, but pageNumber stays the list
                        // index and pageCount the full list count, so skipped entries still count
                        // toward PAGENUMBER.
                        Bitmap bitmap = images[page] as Bitmap;
                        if (bitmap != null)
                        {
                            bitmap.WritePage(tiff, page, pageCount);
                        }
                    }

                    // Flush pushes pending directory data into the stream before ToArray copies
                    // it, while the Tiff is still open.
                    tiff.Flush();
                    result = stream.ToArray();
                }
            }

            return result;
        }

        internal static List<Image> ReadTiffPages(string path)
        {
            List<Image> images = new List<Image>();
            try
            {
                using (Tiff tiff = Tiff.Open(path, "r"))
                {
                    // After Open the first directory is already current, so it is read before
                    // ReadDirectory advances; the loop ends when no further directory exists.
                    do
                    {
                        // The page stream is not disposed because Image.FromStream needs its
                        // stream for the lifetime of the returned image.
                        MemoryStream pageStream = new MemoryStream(CreatePageTiff(ReadScanlines(tiff), tiff));
                        images.Add(Image.FromStream(pageStream));
                    }
                    while (tiff.ReadDirectory());
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Failed to read TIFF pages.", ex, ConsoleColor.DarkRed);
                // Wraps every exception from the loop, including failed scanline reads and decode
                // errors, so callers see one exception type.
                throw new BadImageFormatException("The file " + path + " could not be read as a TIFF image.", ex);
            }

            return images;
        }

        private static void WritePage(this Bitmap bitmap, Tiff tiff, int pageNumber, int pageCount)
        {
            // If LockBits fails, the helper returns null and this page is skipped with no
            // directory written.
            byte[] raster = GetImageRasterBytes(bitmap, PixelFormat.Format32bppArgb);
            if (raster == null)
            {
                return;
            }

            tiff.SetField(TiffTag.IMAGEWIDTH, bitmap.Width);
            tiff.SetField(TiffTag.IMAGELENGTH, bitmap.Height);
            tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
            tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            // The whole image goes into a single strip.
            tiff.SetField(TiffTag.ROWSPERSTRIP, bitmap.Height);
            tiff.SetField(TiffTag.XRESOLUTION, bitmap.HorizontalResolution);
            tiff.SetField(TiffTag.YRESOLUTION, bitmap.VerticalResolution);
            tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
            tiff.SetField(TiffTag.SAMPLESPERPIXEL, 4);
            tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            // Declares the fourth sample as unassociated alpha, so colour values are not
            // premultiplied.
            tiff.SetField(TiffTag.EXTRASAMPLES, 1, new short[] { (short)ExtraSample.UNASSALPHA });
            tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tiff.SetField(TiffTag.PAGENUMBER, pageNumber, pageCount);

            // The raster is Stride*Height bytes, so this recovers BitmapData.Stride; a
            // 100-pixel-wide 32bpp image gives 400.
            int stride = raster.Length / bitmap.Height;
            // GDI+ 32bpp ARGB stores each pixel in memory as B,G,R,A, while TIFF RGB with alpha
            // expects R,G,B,A. The swap is done in place on the locked copy.
            ConvertSamples(raster, bitmap.Width, bitmap.Height, 4);

            for (int row = 0, offset = 0; row < bitmap.Height; row++, offset += stride)
            {
                // Each row starts at row*stride in the flat buffer.
                tiff.WriteScanline(raster, offset, row, 0);
            }

            // Completes this page's directory so that the next WritePage call starts a new one.
            tiff.WriteDirectory();
        }

        private static byte[] GetImageRasterBytes(Bitmap bitmap, PixelFormat format)
        {
            byte[] result;
            Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            try
            {
                // LockBits converts the bitmap to the requested format, so the bytes are 32bpp
                // ARGB whatever the source format.
                BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, format);
                byte[] bits = new byte[bitmapData.Stride * bitmapData.Height];
                Marshal.Copy(bitmapData.Scan0, bits, 0, bits.Length);
                bitmap.UnlockBits(bitmapData);
                result = bits;
            }
            catch
            {
                result = null;
            }

            return result;
        }

        private static void ConvertSamples(byte[] data, int width, int height, int samplesPerPixel)
        {
            // Only width*samplesPerPixel bytes per row are touched, so any row padding beyond that
            // is left alone. For example, with width 3 and 4 samples, bytes 0↔2, 4↔6 and 8↔10 are
            // swapped.
            int stride = data.Length / height;
            for (int y = 0; y < height; y++)
            {
                int offset = stride * y;
                int strideEnd = offset + width * samplesPerPixel;
                for (int i = offset; i < strideEnd; i += samplesPerPixel)
                {
                    byte temp = data[i + 2];
                    data[i + 2] = data[i];
                    data[i] = temp;
                }
            }
        }

        private static byte[][] ReadScanlines(Tiff tiff)
        {
            // The row count and row size both come from the Tiff's current directory, so this must
            // be called while the wanted page is selected.
            int rowCount = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
            int scanlineSize = tiff.ScanlineSize();
            byte[][] scanlines = new byte[rowCount][];
            for (int row = 0; row < rowCount; row++)
            {
                byte[] line = new byte[scanlineSize];
                // ReadScanline returns false on failure; the exception is then wrapped by
                // ReadTiffPages.
                if (!tiff.ReadScanline(line, row))
                {
                    throw new InvalidOperationException("Could not read a scanline from " + tiff.FileName() + ".");
                }

                scanlines[row] = line;
            }

            return scanlines;
        }

        /// <summary>
        /// Copies the current directory's layout tags onto a new in-memory TIFF and writes the
        /// scanlines back, producing a single-page file from one page of the source.
        /// </summary>
        private static byte[] CreatePageTiff(byte[][] scanlines, Tiff source)
        {
            byte[] result;
            using (MemoryStream stream = new MemoryStream())
            {
                using (Tiff output = Tiff.ClientOpen("in-memory", "w", stream, new TiffStream()))
                {
                    int width = source.GetField(TiffTag.IMAGEWIDTH).First().ToInt();
                    int height = source.GetField(TiffTag.IMAGELENGTH).First().ToInt();
                    int samplesPerPixel = source.GetField(TiffTag.SAMPLESPERPIXEL).First().ToInt();
                    int bitsPerSample = source.GetField(TiffTag.BITSPERSAMPLE).First().ToInt();
                    int photometric = source.GetField(TiffTag.PHOTOMETRIC).First().ToInt();
                    // ROWSPERSTRIP uses GetFieldDefaulted, which falls back to the library default
                    // when the tag is absent. The other required tags use GetField, which returns
                    // null when absent, so First() throws and the page fails to load.
                    int rowsPerStrip = source.GetFieldDefaulted(TiffTag.ROWSPERSTRIP).First().ToInt();
                    int planarConfig = source.GetField(TiffTag.PLANARCONFIG).First().ToInt();

                    FieldValue[] orientationField = source.GetField(TiffTag.ORIENTATION);
                    // Orientation and compression fall back to 1 when the tag is absent;
                    // FirstOrDefault yields 0 if the array is empty.
                    int orientation = orientationField == null
                        ? 1
                        : orientationField.Select(value => value.ToInt()).FirstOrDefault();

                    FieldValue[] compressionField = source.GetField(TiffTag.COMPRESSION);
                    int compression = compressionField == null
                        ? 1
                        : compressionField.Select(value => value.ToInt()).FirstOrDefault();

                    // Output is written with the source's compression scheme, so the raw scanlines
                    // are re-encoded the same way.
                    output.SetField(TiffTag.COMPRESSION, compression);
                    output.SetField(TiffTag.PHOTOMETRIC, photometric);
                    FieldValue[] colorMapValues = source.GetField(TiffTag.COLORMAP);
                    // COLORMAP holds three arrays, one per colour channel, and is copied only for
                    // images that carry one.
                    if (colorMapValues != null)
                    {
                        output.SetField(TiffTag.COLORMAP, colorMapValues[0].ToUShortArray(), colorMapValues[1].ToUShortArray(), colorMapValues[2].ToUShortArray());
                    }
                    output.SetField(TiffTag.IMAGELENGTH, height);
                    output.SetField(TiffTag.IMAGEWIDTH, width);
                    output.SetField(TiffTag.SAMPLESPERPIXEL, samplesPerPixel);
                    output.SetField(TiffTag.PLANARCONFIG, planarConfig);
                    output.SetField(TiffTag.BITSPERSAMPLE, bitsPerSample);
                    output.SetField(TiffTag.ROWSPERSTRIP, rowsPerStrip);
                    output.SetField(TiffTag.ORIENTATION, orientation);

                    // The scanlines array was sized from the same directory's IMAGELENGTH, so each
                    // index up to height has a row.
                    for (int row = 0; row < height; row++)
                    {
                        output.WriteScanline(scanlines[row], row);
                    }

                    // Flushes the encoded page into the stream before its bytes are copied.
                    output.Flush();
                    result = stream.ToArray();
                }
            }

            return result;
        }
    }
}
