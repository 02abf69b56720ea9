/*
 * Converts between lists of System.Drawing images and TIFF data with LibTiff.Classic. Saving walks
 * the list in order and writes each Bitmap as one DEFLATE-compressed RGBA page of an in-memory
 * multi-page TIFF. Loading reads each directory of a TIFF file row by row and rewrites it as its
 * own single-page TIFF in memory, which Image.FromStream then decodes. Each TIFF handle is opened
 * and disposed inside one method, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     TIFF image extensions
    /// </summary>
    internal static class TiffExtensions
    {
        #region TIFF

        /// <summary>
        ///     Saves the images to TIFF binary array.
        /// </summary>
        /// <param name="images">Images</param>
        internal static byte[] SaveAsTiffBytes(this List<Image> images)
        {
            byte[] tiffBytes = null;

            using (var stream = new MemoryStream())
            using (var tiff = Tiff.ClientOpen(dquyji.rdaihe(26031), dquyji.rdaihe(26020), stream, new TiffStream()))
            {
                var pageCount = images.Count;

                // Only Bitmap entries become pages. pageCount still counts every list entry, so
                // the total stored in PAGENUMBER includes any skipped entries, and pageIndex keeps
                // each page's list position.
                for (var pageIndex = 0; pageIndex < pageCount; ++pageIndex)
                {
                    if (images[pageIndex] is Bitmap tiffImage) AddTiffPage(tiffImage, tiff, pageIndex, pageCount);
                }

                // Flush must run before ToArray so that the last page is in the stream when it is
                // copied. The copy happens inside the using blocks, while the stream is still
                // open.
                tiff.Flush();
                tiffBytes = stream.ToArray();
            }

            return tiffBytes;
        }

        /// <summary>
        ///     Loads from tagged image file format (TIFF).
        /// </summary>
        /// <param name="tiffPath">The TIFF path.</param>
        /// <returns>One image per TIFF page.</returns>
        /// <exception cref="System.BadImageFormatException">The TIFF file could not be read</exception>
        internal static List<Image> LoadTiff(string tiffPath)
        {
            var images = new List<Image>();
            try
            {
                using (var tiff = Tiff.Open(tiffPath, dquyji.rdaihe(26074)))
                {
                    // A do/while loop reads the first directory, which is current once the file
                    // opens, before ReadDirectory moves on. ReadDirectory returns false after the
                    // last page and ends the loop.
                    do
                    {
                        // The decoded rows are re-encoded as a one-page TIFF, so Image.FromStream
                        // receives a single page for each Image.
                        var pageStream = new MemoryStream(ToTiffBytes(ReadScanlines(tiff), tiff));
                        images.Add(Image.FromStream(pageStream));
                    } while (tiff.ReadDirectory());
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the InvalidOperationException from ReadScanlines, is
                // passed to dqutcj.pbsqlk. It is then rethrown as a BadImageFormatException that
                // includes the path and keeps the original as the inner exception.
                dqutcj.pbsqlk(dquyji.rdaihe(26072), ex, ConsoleColor.DarkRed);
                throw new BadImageFormatException(dquyji.rdaihe(26053) + tiffPath + dquyji.rdaihe(26137), ex);
            }

            return images;
        }

        /// <summary>
        ///     Writes the bitmap as one page of the TIFF image.
        /// </summary>
        /// <param name="tiffImage">Bitmap</param>
        /// <param name="tiff">Target TIFF image</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageCount">Page count</param>
        private static void AddTiffPage(this Bitmap tiffImage, Tiff tiff, int pageIndex, int pageCount)
        {
            var stride = 0;
            var row = 0;
            var offset = 0;
            // The raster is a copy of the pixels, so the in-place channel swap below does not
            // alter the Bitmap. If it is null, the method returns before setting any tags, and no
            // directory is written for that image.
            var raster = GetImageRasterBytes(tiffImage, PixelFormat.Format32bppArgb);

            if (raster == null) return;

            tiff.SetField(TiffTag.IMAGEWIDTH, tiffImage.Width);
            tiff.SetField(TiffTag.IMAGELENGTH, tiffImage.Height);
            tiff.SetField(TiffTag.COMPRESSION, Compression.DEFLATE);
            tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            // ROWSPERSTRIP equals the height, so the whole page is stored as one strip.
            tiff.SetField(TiffTag.ROWSPERSTRIP, tiffImage.Height);
            tiff.SetField(TiffTag.XRESOLUTION, tiffImage.HorizontalResolution);
            tiff.SetField(TiffTag.YRESOLUTION, tiffImage.VerticalResolution);
            tiff.SetField(TiffTag.SAMPLEFORMAT, SampleFormat.UINT);
            tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
            tiff.SetField(TiffTag.SAMPLESPERPIXEL, 4);
            // Four 8-bit samples per pixel: RGB plus one extra sample marked as unassociated
            // alpha. This matches the non-premultiplied alpha of Format32bppArgb.
            tiff.SetField(TiffTag.EXTRASAMPLES, 1, new[] {(short)ExtraSample.UNASSALPHA});
            tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tiff.SetField(TiffTag.PAGENUMBER, pageIndex, pageCount);

            // For Format32bppArgb, each row is width*4 bytes. For example, a 100x50 bitmap gives
            // 20000/50 = 400 bytes per row.
            stride = raster.Length / tiffImage.Height;
            ConvertSamples(raster, tiffImage.Width, tiffImage.Height, 4);

            while (row < tiffImage.Height)
            {
                // Each row is written from its offset within the single raster array, not from a
                // separate buffer.
                tiff.WriteScanline(raster, offset, row, 0);
                row++;
                offset += stride;
            }

            // WriteDirectory finishes this page, so the next SetField calls apply to a new page.
            tiff.WriteDirectory();
        }

        /// <summary>
        ///     Copies the pixel data of a bitmap to a byte array.
        /// </summary>
        /// <param name="tiffImage">Bitmap</param>
        /// <param name="format">Format</param>
        private static byte[] GetImageRasterBytes(Bitmap tiffImage, PixelFormat format)
        {
            byte[] bytes = null, byteArray = null;
            var rectangle = new Rectangle(0, 0, tiffImage.Width, tiffImage.Height);
            try
            {
                // Locking with the requested format makes GDI+ return the pixels in that layout,
                // whatever the bitmap's own pixel format is.
                var data = tiffImage.LockBits(rectangle, ImageLockMode.ReadWrite, format);
                bytes = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                tiffImage.UnlockBits(data);
                byteArray = bytes;
            }
            catch
            {
                // Any failure in locking or copying results in null, which AddTiffPage takes as a
                // reason to skip the image.
                byteArray = null;
            }

            return byteArray;
        }

        /// <summary>
        ///     Swaps the first and third sample of each pixel (BGRA to RGBA).
        /// </summary>
        /// <param name="byteArray">Array of Bytes.</param>
        /// <param name="width">Image Width.</param>
        /// <param name="height">Image Height.</param>
        /// <param name="samplesPerPixel">Samples per pixel.</param>
        private static void ConvertSamples(byte[] byteArray, int width, int height, int samplesPerPixel)
        {
            // Stride may exceed width*samplesPerPixel when rows are padded. Only the first
            // width*samplesPerPixel bytes of each row are visited.
            var stride = byteArray.Length / height;

            for (var row = 0; row < height; row++)
            {
                var rowStart = stride * row;
                var rowEnd = rowStart + width * samplesPerPixel;

                for (var index = rowStart; index < rowEnd; index += samplesPerPixel)
                {
                    // GDI+ stores 32bpp ARGB pixels in memory as B,G,R,A. Swapping bytes 0 and 2
                    // gives R,G,B,A; for example, 10,20,30,255 becomes 30,20,10,255.
                    var temp = byteArray[index + 2];
                    byteArray[index + 2] = byteArray[index];
                    byteArray[index] = temp;
                }
            }
        }

        /// <summary>
        ///     Reads the scanlines of the current TIFF page.
        /// </summary>
        /// <param name="tiffImage">The TIFF image.</param>
        /// <returns>One byte array per row.</returns>
        /// <exception cref="System.InvalidOperationException">A scanline could not be read</exception>
        private static byte[][] ReadScanlines(Tiff tiffImage)
        {
            var height = tiffImage.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
            var row = 0;
            // ScanlineSize is the decoded byte length of one row in the current directory. Each
            // row gets a fresh buffer of that size.
            var scanlineSize = tiffImage.ScanlineSize();
            var tiffBuffer = new byte[height][];

            for (; row < height; row++)
            {
                var tiffImageBuffer = new byte[scanlineSize];
                if (!tiffImage.ReadScanline(tiffImageBuffer, row))
                    throw new InvalidOperationException(dquyji.rdaihe(26203) +
                        tiffImage.FileName() + dquyji.rdaihe(26198));
                tiffBuffer[row] = tiffImageBuffer;
            }

            return tiffBuffer;
        }

        /// <summary>
        ///     Writes the scanlines to a single page TIFF byte array.
        /// </summary>
        /// <param name="data">Scanlines</param>
        /// <param name="image">Source TIFF image</param>
        private static byte[] ToTiffBytes(byte[][] data, Tiff image)
        {
            byte[] tiffbyte = null;

            using (var stream = new MemoryStream())
            using (var tiff = Tiff.ClientOpen(dquyji.rdaihe(26176), dquyji.rdaihe(26233), stream, new TiffStream()))
            {
                // Tags without a default are read with GetField. BITSPERSAMPLE, SAMPLESPERPIXEL,
                // ROWSPERSTRIP and SAMPLEFORMAT use GetFieldDefaulted, so a missing tag yields the
                // TIFF default value.
                var width = image.GetField(TiffTag.IMAGEWIDTH).First().ToInt();
                var height = image.GetField(TiffTag.IMAGELENGTH).First().ToInt();
                var bitsPerSample = image.GetFieldDefaulted(TiffTag.BITSPERSAMPLE).First().ToInt();
                var photometric = image.GetField(TiffTag.PHOTOMETRIC).First().ToInt();
                var samplesPerPixel = image.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL).First().ToInt();
                var rowsPerStrip = image.GetFieldDefaulted(TiffTag.ROWSPERSTRIP).First().ToInt();
                var sampleFormat = image.GetFieldDefaulted(TiffTag.SAMPLEFORMAT).First().ToInt();

                var row = 0;
                var planarConfigField = image.GetField(TiffTag.PLANARCONFIG);
                // An absent PLANARCONFIG or COMPRESSION becomes 1, which in TIFF means contiguous
                // samples and no compression.
                var planarConfig = planarConfigField != null ? planarConfigField.Select(o => o.ToInt()).FirstOrDefault() : 1;
                var compressionField = image.GetField(TiffTag.COMPRESSION);
                var compression = compressionField != null ? compressionField.Select(o => o.ToInt()).FirstOrDefault() : 1;

                tiff.SetField(TiffTag.IMAGEWIDTH, width);
                tiff.SetField(TiffTag.IMAGELENGTH, height);
                tiff.SetField(TiffTag.BITSPERSAMPLE, bitsPerSample);
                tiff.SetField(TiffTag.PHOTOMETRIC, photometric);
                // COLORMAP holds three arrays, red, green and blue, and is copied only for palette
                // images that carry one.
                FieldValue[] colorMapValues = image.GetField(TiffTag.COLORMAP);
                if (colorMapValues != null)
                {
                    tiff.SetField(TiffTag.COLORMAP, colorMapValues[0].ToUShortArray(), colorMapValues[1].ToUShortArray(), colorMapValues[2].ToUShortArray());
                }
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, samplesPerPixel);
                tiff.SetField(TiffTag.ROWSPERSTRIP, rowsPerStrip);
                tiff.SetField(TiffTag.SAMPLEFORMAT, sampleFormat);
                tiff.SetField(TiffTag.PLANARCONFIG, planarConfig);
                // The rows from ReadScanlines are already decoded. The new page is encoded again
                // with the source's compression scheme.
                tiff.SetField(TiffTag.COMPRESSION, compression);

                for (; row < height; row++)
                {
                    // Rows are written in order from 0, one scanline per row.
                    tiff.WriteScanline(data[row], row);
                }

                tiff.Flush();
                tiffbyte = stream.ToArray();
            }

            return tiffbyte;
        }

        #endregion
    }
}
