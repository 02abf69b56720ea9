using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;


namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensions for the manual conversion of <a href="https://en.wikipedia.org/wiki/Tagged_Image_File_Format">TIFF images</a>.
    /// </summary>
    internal static class TiffExtensions
    {
        #region Extension Methods

        /// <summary>
        /// Creates a multi-frame TIFF from a List of Bitmap objects
        /// </summary>
        /// <param name="imageBatch">.Net Bitmap objects to convert</param>
        /// <returns>TIFF images as a byte array</returns>
        internal static byte[] ToTiffBytes(this List<System.Drawing.Image> imageBatch)
        {
            byte[] ret;
            using (var ms = new MemoryStream())
            {
                using (var tifFile = Tiff.ClientOpen(Guid.NewGuid().ToString("N"), "w", ms, new TiffStream()))
                {
                    for (int i = 0, c = imageBatch.Count; i < c; i++)
                    {
                        var bitmap = imageBatch[i] as Bitmap;
                        if (bitmap != null)
                        {
                            bitmap.SetTiffHandles(tifFile, i, c);
                        }
                    }
                    tifFile.Flush();

                    ret = ms.ToArray();
                }
            }
            return ret;
        }

        /// <summary>
        /// Creates a List of Bitmap objects from a multi-frame TIFF
        /// </summary>
        /// <param name="tifPath">Multi-frame or single-frame TIFF file path</param>
        /// <returns>.Net Bitmap objects</returns>
        /// <exception cref="BadImageFormatException"><paramref name="tifPath"/> is not a valid TIFF or Multi-frame TIFF</exception>
        internal static List<System.Drawing.Image> ToTiffImages(string tifPath)
        {
            var ret = new List<System.Drawing.Image>();

            try
            {
                using (var tif = Tiff.Open(tifPath, "r"))
                {
                    do
                    {
                        var ms = new MemoryStream(ToTiffFrameBytes(ReadScanlines(tif), tif));
                        ret.Add(System.Drawing.Image.FromStream(ms));
                    } while (tif.ReadDirectory());
                }
            }
            catch (Exception ex)
            {
                Logger.Log(@"Failed: Tiff.ToTiffImages", ex, ConsoleColor.DarkCyan);
                throw new BadImageFormatException($"{tifPath} is not a valid TIFF. No readable directories", ex);
            }
            return ret;
        }

        #endregion Extension Methods

        #region Tiff <-> Bitmap Utilities

        /// <summary>
        /// Appends an image as a frame to a multiframe TIFF
        /// </summary>
        /// <param name="_this">Image to add</param>
        /// <param name="tifFile"><see cref="Tiff"/> File handle</param>
        /// <param name="page">current page</param>
        /// <param name="totalPages">total pages in file</param>
        private static void SetTiffHandles(this Bitmap _this, Tiff tifFile, int page, int totalPages)
        {
            int bytesPerScanline, scanlineHandle = 0, offset = 0;
            var buffer = GetBitmapPixelBytes(_this, PixelFormat.Format24bppRgb);

            if (buffer == null) { return; }

            tifFile.SetField(TiffTag.IMAGEWIDTH, _this.Width);
            tifFile.SetField(TiffTag.IMAGELENGTH, _this.Height);
            tifFile.SetField(TiffTag.BITSPERSAMPLE, 8);
            tifFile.SetField(TiffTag.SAMPLESPERPIXEL, 3);
            tifFile.SetField(TiffTag.ROWSPERSTRIP, _this.Height);

            tifFile.SetField(TiffTag.XRESOLUTION, (double)_this.HorizontalResolution);
            tifFile.SetField(TiffTag.YRESOLUTION, (double)_this.VerticalResolution);
            tifFile.SetField(TiffTag.COMPRESSION, Compression.LZW);
            tifFile.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            tifFile.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tifFile.SetField(TiffTag.EXTRASAMPLES, 1, new short[] { (short)ExtraSample.UNASSALPHA });
            tifFile.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tifFile.SetField(TiffTag.PAGENUMBER, page, totalPages);

            bytesPerScanline = buffer.Length / _this.Height;

            Lzwcompress(buffer, _this.Width, _this.Height, 3);

            while (scanlineHandle < _this.Height)
            {
                tifFile.WriteScanline(buffer, offset, scanlineHandle, 0);

                scanlineHandle++;
                offset += bytesPerScanline;
            }

            tifFile.WriteDirectory();
        }

        /// <summary>
        /// Copies a bitmap pixel data to a byte array
        /// </summary>
        /// <param name="_this">Image to copy to array</param>
        /// <param name="format">Target format</param>
        /// <returns>Byte array</returns>
        private static byte[] GetBitmapPixelBytes(Bitmap _this, PixelFormat format)
        {
            byte[] ret = null;
            try
            {
                var bd = _this.LockBits(new Rectangle(0, 0, _this.Width, _this.Height), ImageLockMode.ReadWrite, format);

                var buffer = new byte[bd.Stride * bd.Height];

                Marshal.Copy(bd.Scan0, buffer, 0, buffer.Length);
                _this.UnlockBits(bd);
                ret = buffer;
            }
            catch
            {
                ret = null;
            }

            return ret;
        }

        /// <summary>
        /// Swaps the first and third byte of every pixel in place, turning BGR pixel data into RGB.
        /// </summary>
        /// <param name="_this">Pixel data to convert</param>
        /// <param name="imageWidth">Target image width</param>
        /// <param name="imageHeight">Target image height</param>
        /// <param name="sampleLength">Bytes per pixel</param>
        private static void Lzwcompress(byte[] _this, int imageWidth, int imageHeight, int sampleLength)
        {
            int strideLine = _this.Length / imageHeight;
            for (int lineHandle = 0; lineHandle < imageHeight; ++lineHandle)
            {
                var counterBit = lineHandle * strideLine;
                var bit_end = counterBit + imageWidth * sampleLength;
                var count4x = counterBit;

                while (count4x < bit_end)
                {
                    byte r = _this[count4x + 2];
                    _this[count4x + 2] = _this[count4x];
                    _this[count4x] = r;
                    count4x += sampleLength;
                }
            }
        }

        #endregion Tiff <-> Bitmap Utilities

        #region Byte[] <-> Tiff Utilities

        /// <summary>
        /// Reads every scanline of the current TIFF frame into memory.
        /// </summary>
        /// <param name="_this">Tiff to read</param>
        /// <returns>One byte array per scanline</returns>
        private static byte[][] ReadScanlines(Tiff _this)
        {
            var height = _this.GetField(TiffTag.IMAGELENGTH)[0].ToInt();

            var scanlineSize = _this.ScanlineSize();
            var strips = new byte[height][];

            var s = 0;

            while (s < strips.Length)
            {
                var buf = new byte[scanlineSize];

                if (!_this.ReadScanline(buf, s)) { throw new InvalidOperationException($"Cannot read scanline {_this.FileName()}"); }

                strips[s] = buf;

                s++;
            }

            return strips;
        }

        /// <summary>
        /// Writes the scanlines of a frame into a new single-frame TIFF in memory, using the source frame's tags.
        /// </summary>
        /// <param name="buffer">Scanlines of the TIFF frame</param>
        /// <param name="_this">Source TIFF the scanlines were read from</param>
        /// <returns>Single-frame TIFF as a byte array</returns>
        private static byte[] ToTiffFrameBytes(byte[][] buffer, Tiff _this)
        {
            using (var ms = new MemoryStream())
            {
                using (var bmpFile = Tiff.ClientOpen(_this.FileName(), "w", ms, new TiffStream()))
                {
                    var width = _this.GetField(TiffTag.IMAGEWIDTH).First().ToInt();
                    var rowsPerStrip = _this.GetFieldDefaulted(TiffTag.ROWSPERSTRIP).First().ToInt();
                    var photoMetric = _this.GetField(TiffTag.PHOTOMETRIC).First().ToInt();
                    var planarConfig = _this.GetField(TiffTag.PLANARCONFIG).First().ToInt();
                    var bitsPerSample = _this.GetField(TiffTag.BITSPERSAMPLE).First().ToInt();
                    var height = _this.GetField(TiffTag.IMAGELENGTH).First().ToInt();
                    var samplesPerPixel = _this.GetField(TiffTag.SAMPLESPERPIXEL).First().ToInt();
                    var sampleFormat = _this.GetField(TiffTag.SAMPLEFORMAT)?.Select(v => v.ToInt()).FirstOrDefault() ?? 1;
                    var compression = _this.GetField(TiffTag.COMPRESSION)?.Select(v => v.ToInt()).FirstOrDefault() ?? 1;

                    bmpFile.SetField(TiffTag.IMAGEWIDTH, width);
                    bmpFile.SetField(TiffTag.IMAGELENGTH, height);
                    bmpFile.SetField(TiffTag.BITSPERSAMPLE, bitsPerSample);
                    bmpFile.SetField(TiffTag.SAMPLESPERPIXEL, samplesPerPixel);
                    bmpFile.SetField(TiffTag.ROWSPERSTRIP, rowsPerStrip);
                    bmpFile.SetField(TiffTag.PHOTOMETRIC, photoMetric);
                    FieldValue[] colorMapValues = _this.GetField(TiffTag.COLORMAP);
                    if (colorMapValues != null)
                    {
                        bmpFile.SetField(TiffTag.COLORMAP, colorMapValues[0].ToUShortArray(), colorMapValues[1].ToUShortArray(), colorMapValues[2].ToUShortArray());
                    }
                    bmpFile.SetField(TiffTag.PLANARCONFIG, planarConfig);
                    bmpFile.SetField(TiffTag.COMPRESSION, compression);
                    bmpFile.SetField(TiffTag.SAMPLEFORMAT, sampleFormat);

                    var writeCounter = 0;
                    while (writeCounter < height) { bmpFile.WriteScanline(buffer[writeCounter], writeCounter); writeCounter++; }

                    bmpFile.Flush();

                    return ms.ToArray();
                }
            }
        }

        #endregion Byte[] <-> Tiff Utilities

    }
}
