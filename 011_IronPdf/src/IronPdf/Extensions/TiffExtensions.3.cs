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
    /// TIFF Image Helper Functions
    /// </summary>
    static partial class TiffExtensions
    {

        /// <summary>
        /// Convert a list of images to a multiframe TIFF file in memory.
        /// </summary>
        /// <param name="imgs">The images to be saved as pages.</param>
        /// <returns>The bytes of the TIFF file.</returns>
        internal static byte[] AsMultiFrameTiff(this List<Image> imgs)
        {
            byte[] bytes;
            using (var memstream = new MemoryStream())
            {
                using (var tiff = Tiff.ClientOpen("FaxMultiPage", "w", memstream, new TiffStream()))
                {
                    var page = 0;
                    var total = imgs.Count;
                    System.Collections.Generic.IEnumerator<Bitmap> enumerator;
                    enumerator = imgs.OfType<Bitmap>().GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            enumerator.Current.Save(tiff, page, total);
                            ++page;
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }
                    tiff.Flush();
                    bytes = memstream.ToArray();
                }
            }
            return bytes;
        }

        /// <summary>
        /// Get images from a multiframe TIFF file.
        /// </summary>
        /// <param name="imgFile">The multiframe TIFF file.</param>
        /// <returns>A list of Bitmaps.</returns>
        internal static List<Image> FromMultiFrameTiff(string imgFile)
        {
            var images = new List<Image>();
            try
            {
                using (var tiff = Tiff.Open(imgFile, "r"))
                {
                    do
                    {
                        var ms = new MemoryStream(BitmapFromMultiFrameTiff(ReadScanlines(tiff), tiff));
                        images.Add(Image.FromStream(ms));
                    } while (tiff.ReadDirectory());
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Try opening the file using any Tiff Imagea Viewer tool before using FromMultiFrameTiff", ex, ConsoleColor.DarkRed);
                throw new BadImageFormatException("Invalid file format " + imgFile + ", try opening the file using other image viewers before using it, ", ex);
            }

            return images;
        }

        /// <summary>
        /// Save the bitmap as one page of a multipage TIFF.
        /// </summary>
        /// <param name="bmp">The bitmap.</param>
        /// <param name="TiffFile">The TIFF being written.</param>
        /// <param name="pg">The current page.</param>
        /// <param name="totalPg">Total pages to be saved.</param>
        static void Save(this Bitmap bmp, Tiff TiffFile, int pg, int totalPg)
        {
            var stride = 0;
            var row = 0;
            var offset = 0;
            var bits = GetBitmapBits(bmp, PixelFormat.Format32bppArgb);
            if (bits == null)
                return;
            TiffFile.SetField(TiffTag.IMAGEWIDTH, bmp.Width);
            TiffFile.SetField(TiffTag.IMAGELENGTH, bmp.Height);
            TiffFile.SetField(TiffTag.COMPRESSION, Compression.LZW);
            TiffFile.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            TiffFile.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            TiffFile.SetField(TiffTag.PAGENUMBER, pg, totalPg);
            TiffFile.SetField(TiffTag.ROWSPERSTRIP, bmp.Height);
            TiffFile.SetField(TiffTag.XRESOLUTION, bmp.HorizontalResolution);
            TiffFile.SetField(TiffTag.YRESOLUTION, bmp.VerticalResolution);
            TiffFile.SetField(TiffTag.BITSPERSAMPLE, 8);
            TiffFile.SetField(TiffTag.SAMPLESPERPIXEL, 4);
            TiffFile.SetField(TiffTag.EXTRASAMPLES, 1, new short[] { (short)ExtraSample.UNASSALPHA });
            TiffFile.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);

            stride = bits.Length / bmp.Height;
            ReverseBits(bits, bmp.Width, bmp.Height, 4);

            //Saving rows by rows
            for (row = 0; row < bmp.Height; ++row)
            {
                TiffFile.WriteScanline(bits, offset, row, 0);
                offset += stride;
            }

            TiffFile.WriteDirectory();
        }

        /// <summary>
        /// Gets the bitmap bits from a bitmap image.
        /// </summary>
        /// <param name="bmp">The input bitmap image.</param>
        /// <param name="format">The intended pixel format.</param>
        /// <returns>The resulting byte[].</returns>
        static byte[] GetBitmapBits(Bitmap bmp, System.Drawing.Imaging.PixelFormat format)
        {
            byte[] result = null;
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            try
            {
                var data = bmp.LockBits(rect, ImageLockMode.ReadOnly, format);
                var bits = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bits, 0, bits.Length);
                bmp.UnlockBits(data);
                result = bits;
            }
            catch
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Swaps the first and third sample of each pixel in the bits data.
        /// </summary>
        /// <param name="bits">The data to be converted.</param>
        /// <param name="width">The total width of the bits array.</param>
        /// <param name="height">The total height of the bits array</param>
        /// <param name="offset">The number of bytes per pixel.</param>
        static void ReverseBits(byte[] bits, int width, int height, int offset)
        {
            var stride = bits.Length / height;

            //Iterate rows in the bitmap data buffer.
            for (var y = 0; y < height; ++y)
            {
                var rowoffset = y * stride;
                var count = rowoffset + (width * offset);
                var ix = rowoffset;

                while (ix < count)
                {
                    var value = bits[ix + 2];
                    bits[ix + 2] = bits[ix];
                    bits[ix] = value;
                    ix += offset;
                }
            }
        }

        /// <summary>
        /// Builds a single page TIFF in memory from the scanlines of the current TIFF directory.
        /// </summary>
        /// <param name="scanlines">The scanlines of the current page.</param>
        /// <param name="tiff">The TIFF the page is read from.</param>
        /// <returns>The bytes of the single page TIFF.</returns>
        static byte[] BitmapFromMultiFrameTiff(byte[][] scanlines, Tiff tiff)
        {
            int width = 0, height = 0, depth = 0, samples = 0, rows = 0, photometric = 0, planar = 0, fills = 1, compression = 1;
            byte[] result;
            using (var memStream = new MemoryStream())
            {
                using (var memTiff = Tiff.ClientOpen("NemMemoryFile", "w", memStream, new TiffStream()))
                {
                    var widthField = tiff.GetField(TiffTag.IMAGEWIDTH).First();
                    width = widthField.ToInt();

                    var planarField = tiff.GetField(TiffTag.PLANARCONFIG).First();
                    planar = planarField.ToInt();

                    var photometricField = tiff.GetField(TiffTag.PHOTOMETRIC).First();
                    photometric = photometricField.ToInt();

                    var heightField = tiff.GetField(TiffTag.IMAGELENGTH).First();
                    height = heightField.ToInt();

                    var rowsField = tiff.GetFieldDefaulted(TiffTag.ROWSPERSTRIP).First();
                    rows = rowsField.ToInt();

                    var samplesField = tiff.GetField(TiffTag.SAMPLESPERPIXEL).First();
                    samples = samplesField.ToInt();

                    var depthField = tiff.GetField(TiffTag.BITSPERSAMPLE).First();
                    depth = depthField.ToInt();

                    var fillField = tiff.GetField(TiffTag.FILLORDER);
                    if (fillField != null)
                        fills = fillField.Select(f => f.ToInt()).FirstOrDefault();

                    var compressionField = tiff.GetField(TiffTag.COMPRESSION);
                    if (compressionField != null)
                        compression = compressionField.Select(f => f.ToInt()).FirstOrDefault();

                    memTiff.SetField(TiffTag.IMAGEWIDTH, width);
                    memTiff.SetField(TiffTag.IMAGELENGTH, height);
                    memTiff.SetField(TiffTag.PLANARCONFIG, planar);
                    memTiff.SetField(TiffTag.BITSPERSAMPLE, depth);
                    memTiff.SetField(TiffTag.COMPRESSION, compression);
                    memTiff.SetField(TiffTag.PHOTOMETRIC, photometric);
                    FieldValue[] colorMapValues = tiff.GetField(TiffTag.COLORMAP);
                    if (colorMapValues != null)
                    {
                        memTiff.SetField(TiffTag.COLORMAP, colorMapValues[0].ToUShortArray(), colorMapValues[1].ToUShortArray(), colorMapValues[2].ToUShortArray());
                    }
                    memTiff.SetField(TiffTag.ROWSPERSTRIP, rows);
                    memTiff.SetField(TiffTag.SAMPLESPERPIXEL, samples);
                    memTiff.SetField(TiffTag.FILLORDER, fills);

                    for (var row = 0; row < height; ++row)
                    {
                        memTiff.WriteScanline(scanlines[row], row);
                    }
                    memTiff.Flush();
                    result = memStream.ToArray();
                }
            }
            return result;
        }
    }
}
