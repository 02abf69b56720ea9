/*
 * Converts between GDI+ images and multi-page TIFF data using LibTiff.Net, writing and re-reading
 * every TIFF through in-memory streams. Writing goes from ToTiffByteArray to AppendToTiff for each
 * bitmap, which uses ToBytes and ReverseColor and closes each page as its own directory. Reading
 * walks each directory of a TIFF file and pulls its scanlines with GetRasters. TiffStreamFromBytes
 * then rewrites them as a one-page in-memory TIFF that GDI+ loads. GetRasters and
 * TiffStreamFromBytes both read tags from the directory the reader currently stands on, so both
 * must run before ReadDirectory advances it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
// ReSharper disable All

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensions for Image class
    /// </summary>
    internal static class Extensions
    {
        #region Image -> Tiff Byte Array

        /// <summary>
        /// Converts a list of Image to Tiff Byte Array.
        /// </summary>
        internal static byte[] ToTiffByteArray(this List<Image> ListOfImages)
        {
            byte[] TiffBytes = null;

            using (var output = new MemoryStream())
            {
                // The file name only labels the client stream; all bytes go to output through the
                // TiffStream.
                using (var tifOutput = Tiff.ClientOpen("multi.tif", "w", output, new TiffStream()))
                {
                    // The total counts every list entry, including non-Bitmap images the loop
                    // skips, so PAGENUMBER reflects list positions rather than written pages.
                    int pageCount = ListOfImages.Count;

                    for (int i = 0; i < pageCount; i++)
                    {
                        if (ListOfImages[i] is Bitmap bitmap)
                        {
                            bitmap.AppendToTiff(tifOutput, i, pageCount);
                        }
                    }

                    // Closing flushes the last directory into output, so ToArray must come after
                    // it.
                    tifOutput.Close();

                    TiffBytes = output.ToArray();
                }
            }

            return TiffBytes;
        }

        #endregion

        #region Tiff Byte Array -> Image

        /// <summary>
        /// Converts a MultiPage Tiff Image file to a List of Images.
        /// </summary>
        internal static List<Image> ToTiffImage(string _ImagePath)
        {
            var images = new List<Image>();
            try
            {
                using (var tifInput = Tiff.Open(_ImagePath, "r"))
                {
                    // Open already selects the first directory, so the body runs once before
                    // ReadDirectory advances; ReadDirectory returns false after the last page.
                    do
                    {
                        // Get Bytes
                        var m = new MemoryStream(TiffStreamFromBytes(GetRasters(tifInput), tifInput));
                        // The MemoryStream stays undisposed because a GDI+ Image created from a
                        // stream needs that stream for its whole lifetime.
                        images.Add(Image.FromStream(m));
                        // Loop through all pages of tiff
                    } while (tifInput.ReadDirectory());
                }
            }
            catch (Exception ex)
            {
                Exceptions.EventLogExceptionPrinter.LogSilentEventException("Failed to convert Byte Array to Tiff Image", ex, ConsoleColor.DarkRed);
                // Any failure, including a scanline error thrown by GetRasters, is logged and
                // rethrown as BadImageFormatException with the original as inner exception.
                throw (new BadImageFormatException("Cannot read byte[] source: " + _ImagePath + " as Tiff", ex));
            }

            return images;
        }

        #endregion

        #region Internal Functions

        /// <summary>
        /// Writes Bitmap to Image
        /// </summary>
        private static void AppendToTiff(this Bitmap image, Tiff tifOutput, int currentPageNo, int numberOfPageCount)
        {
            // Converting to 32-bit ARGB means every page is written as four 8-bit samples,
            // whatever the bitmap's own format.
            var raster = image.ToBytes(PixelFormat.Format32bppArgb);

            // Check for empty
            if (raster == null) { return; }

            tifOutput.SetField(TiffTag.IMAGEWIDTH, image.Width);
            tifOutput.SetField(TiffTag.IMAGELENGTH, image.Height);
            tifOutput.SetField(TiffTag.SAMPLESPERPIXEL, 4);
            tifOutput.SetField(TiffTag.BITSPERSAMPLE, 8);
            tifOutput.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tifOutput.SetField(TiffTag.XRESOLUTION, image.HorizontalResolution);
            tifOutput.SetField(TiffTag.YRESOLUTION, image.VerticalResolution);
            tifOutput.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tifOutput.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            // One strip per page, since rows per strip equals the height.
            tifOutput.SetField(TiffTag.ROWSPERSTRIP, image.Height);
            tifOutput.SetField(TiffTag.COMPRESSION, Compression.LZW);
            // The fourth sample is declared unassociated alpha, so color values are not
            // premultiplied by it.
            tifOutput.SetField(TiffTag.EXTRASAMPLES, 1, new short[] { (short)ExtraSample.UNASSALPHA });
            tifOutput.SetField(TiffTag.PAGENUMBER, currentPageNo, numberOfPageCount);

            // GDI+ keeps 32bpp ARGB in memory as B,G,R,A while TIFF RGB expects R,G,B,A; swapping
            // samples 0 and 2 turns 10,20,30,255 into 30,20,10,255.
            ReverseColor(raster, image.Width, image.Height, 4);

            // This is the GDI+ stride; for 32bpp it equals width times 4, so width 100 gives 400
            // and offset moves one row per scanline.
            int widthbytes = raster.Length / image.Height;

            for (int j = 0, offset = 0; j < image.Height; ++j)
            {
                tifOutput.WriteScanline(raster, offset, j, 0);
                offset += widthbytes;
            }
            // Ending the directory here makes the next round of SetField calls describe a new
            // page.
            tifOutput.WriteDirectory();
        }

        /// <summary>
        /// Converts a Bitmap to Byte Array
        /// </summary>
        private static byte[] ToBytes(this Bitmap image, PixelFormat pixelFormat)
        {
            var rectangle = new Rectangle(0, 0, image.Width, image.Height);
            byte[] bytes = null;
            // Safely Copy Bytes
            try
            {
                // Lock Bits
                var data = image.LockBits(rectangle, ImageLockMode.ReadWrite, pixelFormat);

                // Stride times height covers the whole locked buffer, including any row padding.
                bytes = new byte[data.Stride * data.Height];
                // Copy Directly To array
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);

                byte[] raster = bytes;
                image.UnlockBits(data);

                return raster;
            }
            catch
            {
                // Any failure in locking or copying yields null, which AppendToTiff treats as a
                // page to skip.
                return null;
            }
        }

        /// <summary>
        /// Swaps the first and third sample of every pixel
        /// </summary>
        private static void ReverseColor(byte[] raster, int width, int height, int samplesPerPixel)
        {
            // Stride is derived from the buffer length, so height must be above zero; only the
            // first width times samplesPerPixel bytes of each row are swapped, leaving padding
            // untouched.
            var imgStride = raster.Length / height;
            for (int row = 0; row < height; row++)
            {
                int rowStart = imgStride * row;
                int rowEnd = rowStart + width * samplesPerPixel;
                for (int index = rowStart; index < rowEnd; index += samplesPerPixel)
                {
                    byte color = raster[index + 2];
                    raster[index + 2] = raster[index];
                    raster[index] = color;
                }
            }
        }

        /// <summary>
        /// Reads the scanlines of the current page
        /// </summary>
        static byte[][] GetRasters(Tiff tif)
        {
            // Row count and scanline size both come from the reader's current directory.
            int rowCount = tif.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
            int scanlineSize = tif.ScanlineSize();
            byte[][] rasters = new byte[rowCount][];
            for (int row = 0; row < rowCount; row++)
            {
                byte[] raster = new byte[scanlineSize];

                if (!tif.ReadScanline(raster, row))
                {
                    throw new InvalidOperationException("Could not read scanline from " + tif.FileName() + ".");
                }

                rasters[row] = raster;
            }
            return rasters;
        }

        /// <summary>
        /// Writes scanlines to an in-memory TIFF image using the tags of the current page
        /// </summary>
        static byte[] TiffStreamFromBytes(byte[][] rasterPages, Tiff tif)
        {
            using (var outMs = new MemoryStream())
            using (var outTif = Tiff.ClientOpen("in-memory", "w", outMs, new TiffStream()))
            {
                int width = tif.GetField(TiffTag.IMAGEWIDTH).First().ToInt();
                int planarConfig = tif.GetField(TiffTag.PLANARCONFIG).First().ToInt();
                int bitsPerSample = tif.GetField(TiffTag.BITSPERSAMPLE).First().ToInt();
                int height = tif.GetField(TiffTag.IMAGELENGTH).First().ToInt();
                // GetFieldDefaulted supplies the library default when the page has no ROWSPERSTRIP
                // tag, where GetField would return null.
                int rowsPerStrip = tif.GetFieldDefaulted(TiffTag.ROWSPERSTRIP).First().ToInt();
                int photometric = tif.GetField(TiffTag.PHOTOMETRIC).First().ToInt();
                int samplesPerPixel = tif.GetField(TiffTag.SAMPLESPERPIXEL).First().ToInt();

                FieldValue[] fillOrderValues = tif.GetField(TiffTag.FILLORDER);
                // A missing FILLORDER tag falls back to 1, the TIFF default of most significant
                // bit first; COMPRESSION below likewise falls back to 1, meaning no compression.
                int fillOrder = fillOrderValues == null ? 1 : fillOrderValues.Select(value => value.ToInt()).FirstOrDefault();

                FieldValue[] compressionValues = tif.GetField(TiffTag.COMPRESSION);
                int compression = compressionValues == null ? 1 : compressionValues.Select(value => value.ToInt()).FirstOrDefault();

                outTif.SetField(TiffTag.BITSPERSAMPLE, bitsPerSample);
                outTif.SetField(TiffTag.FILLORDER, fillOrder);
                outTif.SetField(TiffTag.IMAGEWIDTH, width);
                outTif.SetField(TiffTag.SAMPLESPERPIXEL, samplesPerPixel);
                outTif.SetField(TiffTag.ROWSPERSTRIP, rowsPerStrip);
                outTif.SetField(TiffTag.COMPRESSION, compression);
                outTif.SetField(TiffTag.PHOTOMETRIC, photometric);
                FieldValue[] colorMapValues = tif.GetField(TiffTag.COLORMAP);
                if (colorMapValues != null)
                {
                    // Palette images carry three color map arrays, red, green and blue, which are
                    // copied so indexed pixels keep their colors.
                    outTif.SetField(TiffTag.COLORMAP, colorMapValues[0].ToUShortArray(), colorMapValues[1].ToUShortArray(), colorMapValues[2].ToUShortArray());
                }
                outTif.SetField(TiffTag.PLANARCONFIG, planarConfig);
                outTif.SetField(TiffTag.IMAGELENGTH, height);

                for (int row = 0; row < height; row++)
                {
                    // Rows are already decoded, so they are re-encoded with the copied compression
                    // as they are written.
                    outTif.WriteScanline(rasterPages[row], row);
                }

                // Closing flushes the single page into outMs before ToArray reads it.
                outTif.Close();

                return outMs.ToArray();
            }
        }

        #endregion
    }
}
