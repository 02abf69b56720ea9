/*
 * Converts image stream objects (oqlgyz) into System.Drawing images through aqgknh, or into byte
 * arrays through atxs, choosing a decoder by the name stored in the entry read into `filter`. When
 * that entry is an array, ApplyLeadingFilters runs every name but the last through a table of byte
 * transforms and rebuilds the stream with only the last name, and the public method then calls
 * itself on the result. CCITT-coded data is wrapped by BuildTiff in a minimal single-strip TIFF
 * held in memory and decoded row by row through oqldeu. Other data goes to Image.FromStream, or
 * comes back as the stream's byte members, with red and blue swapped for 24 bpp RGB. ImageInfo
 * reads the size, bit depth and colour space, and ColorSpaceFactory maps colour space entries to
 * PdfColorSpace subclasses, including indexed palettes read as RGB triplets.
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
    internal static partial class oqldac
    {
        /// <summary>
        /// Swaps the first and third byte of each three-byte group in place and returns the same
        /// array, so the caller's buffer changes too; for example 10,20,30 becomes 30,20,10. GDI+
        /// Format24bppRgb stores pixels in blue-green-red order, which is why GetDecodedBytes sends
        /// 24 bpp data here. A null input comes back as null, and the length is expected to be a
        /// multiple of three.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] c)
        {
            if (c == null)
            {
                return null;
            }

            byte b;
            for (int i = 0; i < c.Length; i += 3)
            {
                b = c[i];
                c[i] = c[i + 2];
                c[i + 2] = b;
            }

            return c;
        }

        /// <summary>
        /// Calls a once for each entry of d.ftodrf, passing the key wrapped in a new oqlgzj and the
        /// stored value; a null d does nothing.
        /// </summary>
        private static void ForEachEntry(this oqlgyz d, Action<oqlgzj, oqlgzg> a = null)
        {
            if (d == null)
            {
                return;
            }

            foreach (var keyValuePair in d.ftodrf)
            {
                a(new oqlgzj(keyValuePair.Key), keyValuePair.Value);
            }
        }

        /// <summary>
        /// Wraps the compressed bytes a in a minimal TIFF: an 8-byte header, one directory of 11
        /// entries, a zero next-directory offset, then a as a single strip. The strip offset 146
        /// follows from this layout: 8 header bytes + a 2-byte entry count + 11 × 12-byte entries +
        /// a 4-byte next offset = 146. Adding or removing an entry therefore means changing both
        /// the count and that offset. A negative k selects Group 4 coding; otherwise Group 3 is
        /// used, and only a positive k sets the option value to 1.
        /// </summary>
        private static byte[] BuildTiff(ImageInfo f, byte[] a, int k)
        {
            byte[] array;
            using (MemoryStream memoryStream = new MemoryStream(146 + a.Length))
            {
                // The byte-order mark follows the host, which matches the host-order bytes
                // BitConverter produces for every later field.
                memoryStream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4D4D)), 0, 2);
                // Magic number 42, then the offset of the first directory, 8, which starts right
                // after the header.
                memoryStream.Write(BitConverter.GetBytes((uint)42), 0, 2);
                memoryStream.Write(BitConverter.GetBytes((uint)8), 0, 4);
                // The entry count must match the eleven WriteTiffEntry calls below, or readers
                // will misplace the strip.
                memoryStream.Write(BitConverter.GetBytes((uint)11), 0, 2);
                WriteTiffEntry(memoryStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1U, 0U);
                WriteTiffEntry(memoryStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1U, (uint)f.Width);
                WriteTiffEntry(memoryStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1U, (uint)f.Height);
                WriteTiffEntry(memoryStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1U, (uint)f.BitsPerComponent);
                WriteTiffEntry(memoryStream, TiffTag.COMPRESSION, TiffType.SHORT, 1U, (uint)(k < 0 ? Compression.CCITTFAX4 : Compression.CCITTFAX3));
                // MINISWHITE makes 0 bits white in the decoded rows; DecodeCcittImage chooses its
                // palette order from BlackIs1 separately.
                WriteTiffEntry(memoryStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1U, (uint)Photometric.MINISWHITE);
                WriteTiffEntry(memoryStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1U, 146U);
                WriteTiffEntry(memoryStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1U, 1U);
                // A single strip holds every row, so ROWSPERSTRIP equals the height and the one
                // STRIPBYTECOUNTS value is the whole payload length.
                WriteTiffEntry(memoryStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1U, (uint)f.Height);
                WriteTiffEntry(memoryStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1U, (uint)a.Length);
                WriteTiffEntry(memoryStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1U, k > 0 ? 1U : 0U);
                // A zero next-directory offset ends the directory chain; the strip bytes follow
                // straight after it, at offset 146.
                memoryStream.Write(BitConverter.GetBytes(0U), 0, 4);
                memoryStream.Write(a, 0, a.Length);
                // GetBuffer returns the underlying array, whose length is the stream's capacity.
                // The capacity was preset to 146 + a.Length and exactly that many bytes are
                // written, so the array holds no spare tail.
                array = memoryStream.GetBuffer();
            }

            return array;
        }

        /// <summary>
        /// Decodes CCITT data into a Bitmap whose pixel format comes from aqgkne. The TIFF built by
        /// BuildTiff is opened through oqldeu, and each row is read into one scanline buffer by
        /// omjncz and copied into the matching bitmap row. Returns null when oqldeu.omjnaj yields
        /// null.
        /// </summary>
        private static Image DecodeCcittImage(oqlgyz g)
        {
            ImageInfo info = new ImageInfo(g);
            PixelFormat pixelFormat = aqgkne(info.ColorSpace, info.BitsPerComponent, true);
            Bitmap bitmap = new Bitmap(info.Width, info.Height, pixelFormat);
            // The CCITT options come from a nested dictionary resolved through oqldae.mtiotz; if
            // that is not an oqlgyz, the parameters keep their defaults (K 0, 1728 columns,
            // BlackIs1 false).
            CcittParameters parameters = new CcittParameters(oqldae.mtiotz(g.ftodrf[oqlkwk.mkhgyn(9306)]) as oqlgyz);
            // BlackIs1 decides the palette order: index 0 is black when it is true and white
            // otherwise.
            if (parameters.BlackIs1)
            {
                bitmap.Palette = xigijl.CreatePalette(new Color[]
                {
                    Color.Black,
                    Color.White
                });
            }
            else
            {
                bitmap.Palette = xigijl.CreatePalette(new Color[]
                {
                    Color.White,
                    Color.Black
                });
            }

            // The stream's ftpjkr bytes become the TIFF strip payload, and parameters.K chooses
            // Group 3 or Group 4 in the header.
            using (MemoryStream memoryStream = new MemoryStream(BuildTiff(info, g.ftodrf.ftpjkr, parameters.K)))
            {
                using (oqldeu tiff = oqldeu.omjnaj(oqlkwk.mkhgyn(9289), oqlkwk.mkhgyn(9280), memoryStream, new oqldfc()))
                {
                    if (tiff == null)
                    {
                        return null;
                    }

                    // A single buffer sized by omjnbd is reused for every row.
                    var scanlineSize = tiff.omjnbd();
                    var scanline = new byte[scanlineSize];
                    var row = 0;
                    while (row < info.Height)
                    {
                        // Each row is locked on its own as a rectangle one pixel high, so Scan0
                        // points at the start of that row; UnlockBits commits the copied bytes
                        // before the next row is locked.
                        var rectangle = new Rectangle(0, row, info.Width, 1);
                        var bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                        tiff.omjncz(scanline, row);
                        Marshal.Copy(scanline, 0, bitmapData.Scan0, scanline.Length);
                        bitmap.UnlockBits(bitmapData);
                        row++;
                    }
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Passes the ftpjkr bytes straight to Image.FromStream; the stream is left open because
        /// GDI+ needs it for the lifetime of the image.
        /// </summary>
        private static Image DecodeDctImage(oqlgyz h)
        {
            MemoryStream memoryStream = new MemoryStream(h.ftodrf.ftpjkr);
            Image result = Image.FromStream(memoryStream);
            return result;
        }

        /// <summary>
        /// Turns a stream whose filter entry is an array into one with a single name, applying
        /// every earlier name as a byte transform from the local table, which maps its one key to
        /// the identity. The caller then decodes the result by the remaining name.
        /// </summary>
        private static oqlgyz ApplyLeadingFilters(oqlgyz j)
        {
            Dictionary<string, Func<byte[], byte[]>> dictionary = new Dictionary<string, Func<byte[], byte[]>>
            {
                {
                    oqlkwk.mkhgyn(9282),
                    (byte[] x) => x
                }
            };

            // Only the array items accepted by oqldae.mtioud are kept, as oqlgzj names; any other
            // items are dropped without error.
            List<string> list = ((oqlgys)j.ftodrf[oqlkwk.mkhgyn(9393)]).ajnlyk
                .Where(e => oqldae.mtioud(e))
                .Select(e => ((oqlgzj)e).bltaxj)
                .ToList();

            oqlgyz result;
            // A single name needs no transform: the copy from dmvusp() just gets that name in
            // place of the array.
            if (list.Count == 1)
            {
                result = j.dmvusp();
                result.ftodrf[oqlkwk.mkhgyn(9393)] = new oqlgzj(list[0]);
                return result;
            }

            byte[] data = j.ftodrf.ftpjkr;
            // Every name but the last is applied in order. For example, with [A, B] where A is the
            // table's identity key, the data passes through A unchanged and B is left for the
            // caller's dispatch. A name missing from the table throws NotSupportedException, and
            // the message lists the whole chain and the failing name.
            for (int i = 0; i < list.Count - 1; i++)
            {
                if (!dictionary.ContainsKey(list[i]))
                {
                    throw new NotSupportedException(oqlkwk.mkhgyn(9385) + string.Join(oqlkwk.mkhgyn(9461), list) + oqlkwk.mkhgyn(9463) + list[i] + oqlkwk.mkhgyn(9424));
                }

                data = dictionary[list[i]](data);
            }

            // The rebuilt stream gets the last name first, then every original entry except the
            // one keyed by mkhgyn(8869) (compared ignoring case); dmvusp(data) then stores the
            // transformed bytes. An empty name list reaches list.Last(), which throws
            // InvalidOperationException.
            result = new oqlgyz();
            result.ftodrf.Add(oqlkwk.mkhgyn(9393), new oqlgzj(list.Last()));
            foreach (var current in j.ftodrf.Where(z => !string.Equals(z.Key, oqlkwk.mkhgyn(8869), StringComparison.OrdinalIgnoreCase)))
            {
                result.ftodrf.Add(current.Key, current.Value);
            }

            result.dmvusp(data);
            return result;
        }

        /// <summary>
        /// Uses the same TIFF decoding as DecodeCcittImage but joins the rows into one array, with
        /// row r at offset scanlineSize × r. For example, a scanline size of 216 and a height of
        /// 100 give 21600 bytes, with row 3 starting at 648.
        /// </summary>
        private static byte[] DecodeCcittBytes(oqlgyz k)
        {
            ImageInfo info = new ImageInfo(k);
            CcittParameters parameters = new CcittParameters(oqldae.mtiotz(k.ftodrf[oqlkwk.mkhgyn(9306)]) as oqlgyz);
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream(BuildTiff(info, k.ftodrf.ftpjkr, parameters.K)))
            {
                using (oqldeu tiff = oqldeu.omjnaj(oqlkwk.mkhgyn(9421), oqlkwk.mkhgyn(9412), memoryStream, new oqldfc()))
                {
                    var scanlineSize = tiff.omjnbd();
                    var row = 0;
                    result = new byte[scanlineSize * info.Height];
                    byte[] scanline = new byte[scanlineSize];
                    while (row < info.Height)
                    {
                        tiff.omjncz(scanline, row);
                        Array.Copy(scanline, 0, result, scanlineSize * row, scanlineSize);
                        row++;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns whatever ftpjkr holds, with no copy made here.
        /// </summary>
        private static byte[] GetRawBytes(oqlgyz l)
        {
            return l.ftodrf.ftpjkr;
        }

        /// <summary>
        /// Returns the ftpjkq bytes. When aqgkne maps the colour space and depth to Format24bppRgb,
        /// they are first swapped in place to blue-green-red order; every other format gets the
        /// bytes unchanged.
        /// </summary>
        private static byte[] GetDecodedBytes(oqlgyz m)
        {
            ImageInfo info = new ImageInfo(m);
            bool isIndexed = info.ColorSpace.IsIndexed;
            PixelFormat pixelFormat = aqgkne(info.ColorSpace, info.BitsPerComponent, isIndexed);
            byte[] result;
            if (pixelFormat == PixelFormat.Format24bppRgb)
            {
                result = SwapRedAndBlue(m.ftodrf.ftpjkq);
            }
            else
            {
                result = m.ftodrf.ftpjkq;
            }

            return result;
        }

        /// <summary>
        /// Writes one 12-byte TIFF directory entry: tag and type as 2 bytes each, then count and
        /// value as 4 bytes each, in host byte order. Each entry holds a single value, which fits
        /// inline in the 4-byte value field. A null stream writes nothing.
        /// </summary>
        private static void WriteTiffEntry(Stream n, TiffTag a, TiffType b, uint c, uint d)
        {
            if (n != null)
            {
                n.Write(BitConverter.GetBytes((uint)a), 0, 2);
                n.Write(BitConverter.GetBytes((uint)(short)b), 0, 2);
                n.Write(BitConverter.GetBytes(c), 0, 4);
                n.Write(BitConverter.GetBytes(d), 0, 4);
            }
        }

        /// <summary>
        /// Returns an Image for the stream, or null in three cases: atxp rejects it, the entry
        /// under mkhgyn(9495) is neither a name nor an array, or the name has no decoder in the
        /// table. An array entry is first collapsed by ApplyLeadingFilters, and the rebuilt stream
        /// is decoded by a recursive call.
        /// </summary>
        public static Image aqgknh(this oqlgyz p)
        {
            if (!atxp(p))
            {
                return null;
            }

            // Used for missing or unknown names, so these return null instead of throwing.
            Func<oqlgyz, Image> fallback = (oqlgyz x) => null;
            string key = null;
            oqlgzg filter = p.ftodrf[oqlkwk.mkhgyn(9495)];
            var dictionary = new Dictionary<string, Func<oqlgyz, Image>>
            {
                {
                    oqlkwk.mkhgyn(9511),
                    DecodeCcittImage
                },
                {
                    oqlkwk.mkhgyn(9487),
                    aqgkng
                },
                {
                    oqlkwk.mkhgyn(9474),
                    DecodeDctImage
                }
            };

            if (oqldae.mtioud(filter))
            {
                key = ((oqlgzj)filter).bltaxj;
            }
            else if (oqldae.atxx(filter))
            {
                return aqgknh(ApplyLeadingFilters(p));
            }

            // key ?? string.Empty keeps a null key away from ContainsKey, which throws
            // ArgumentNullException on null; a missing name reaches the lookup as an empty string
            // instead.
            var decoder = dictionary.ContainsKey(key ?? string.Empty) ? dictionary[key] : fallback;
            return decoder(p);
        }

        /// <summary>
        /// Byte-array counterpart of aqgknh, with the same rejection, recursion and null-fallback
        /// rules. It dispatches by name to GetDecodedBytes, DecodeCcittBytes or GetRawBytes.
        /// </summary>
        public static byte[] atxs(this oqlgyz q)
        {
            if (!atxp(q))
            {
                return null;
            }

            Func<oqlgyz, byte[]> fallback = (oqlgyz x) => null;
            string key = null;
            oqlgzg filter = q.ftodrf[oqlkwk.mkhgyn(9591)];
            var dictionary = new Dictionary<string, Func<oqlgyz, byte[]>>
            {
                {
                    oqlkwk.mkhgyn(9583),
                    GetDecodedBytes
                },
                {
                    oqlkwk.mkhgyn(9570),
                    DecodeCcittBytes
                },
                {
                    oqlkwk.mkhgyn(9554),
                    GetRawBytes
                }
            };

            if (oqldae.mtioud(filter))
            {
                key = ((oqlgzj)filter).bltaxj;
            }
            else if (oqldae.atxx(filter))
            {
                return atxs(ApplyLeadingFilters(q));
            }

            var decoder = dictionary.ContainsKey(key ?? string.Empty) ? dictionary[key] : fallback;
            return decoder(q);
        }

        /// <summary>
        /// Holds a stream's size, bit depth and colour space, filled once by the constructor
        /// through Load.
        /// </summary>
        private class ImageInfo
        {
            public int Length
            {
                get;
                set;
            }

            public int Height
            {
                get;
                set;
            }

            public int Width
            {
                get;
                set;
            }

            public int BitsPerComponent
            {
                get;
                set;
            }

            public PdfColorSpace ColorSpace
            {
                get;
                set;
            }

            public ImageInfo(oqlgyz r)
            {
                Load(r);
            }

            /// <summary>
            /// Throws ArgumentNullException for null, and ArgumentException when atxp rejects the
            /// stream, before reading anything. Integer entries are read with mykcgh. A missing
            /// colour space entry defaults to RgbColorSpace, while a present one goes through
            /// ColorSpaceFactory.Create, which throws for names it does not know.
            /// </summary>
            private void Load(oqlgyz s)
            {
                if (s == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(9543), oqlkwk.mkhgyn(9656));
                }

                if (!atxp(s))
                {
                    throw new ArgumentException(oqlkwk.mkhgyn(9722), oqlkwk.mkhgyn(9543));
                }

                Height = s.ftodrf.mykcgh(oqlkwk.mkhgyn(9664));
                Width = s.ftodrf.mykcgh(oqlkwk.mkhgyn(9770));
                Length = s.ftodrf.mykcgh(oqlkwk.mkhgyn(9763));
                BitsPerComponent = s.ftodrf.mykcgh(oqlkwk.mkhgyn(9784));
                oqlgzg value;
                bool found = s.ftodrf.TryGetValue(oqlkwk.mkhgyn(9755), out value);
                if (found)
                {
                    ColorSpace = ColorSpaceFactory.Create(value);
                }
                else
                {
                    ColorSpace = new RgbColorSpace();
                }
            }

            /// <summary>
            /// Produces one formatted string per palette colour, with its index and its A, R, G and
            /// B channels; it casts ColorSpace to xigijm, which ToString checks before calling it.
            /// </summary>
            private IEnumerable<string> GetPaletteEntries()
            {
                return ((xigijm)ColorSpace).Colors
                    .Select((t, index) => string.Format(oqlkwk.mkhgyn(9824), index, t.A, t.R, t.G, t.B));
            }

            public override string ToString()
            {
                // The palette section is added only for xigijm colour spaces; otherwise null is
                // passed as the last format argument.
                return string.Format(oqlkwk.mkhgyn(9743), Width, Height, BitsPerComponent, (ColorSpace is xigijm) ? string.Format(oqlkwk.mkhgyn(9851), ((xigijl)ColorSpace).ColorCount, string.Join(oqlkwk.mkhgyn(9831), GetPaletteEntries())) : null);
            }
        }

        /// <summary>
        /// Holds the CCITT options. Each property keeps its default unless its key is present: K
        /// defaults to 0, Columns to 1728, the end-of-block flag to true, and every other flag and
        /// count to false or 0.
        /// </summary>
        private class CcittParameters
        {
            public CcittParameters()
            {
            }

            /// <summary>
            /// Integer keys are read with mykcgh and flags with mykcgd; a null u leaves every
            /// default in place.
            /// </summary>
            public CcittParameters(oqlgyz u) : this()
            {
                if (u != null)
                {
                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9794)))
                    {
                        K = u.ftodrf.mykcgh(oqlkwk.mkhgyn(9794));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9919)))
                    {
                        EndOfLine = u.ftodrf.mykcgd(oqlkwk.mkhgyn(9919));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9904)))
                    {
                        EncodedByteAlign = u.ftodrf.mykcgd(oqlkwk.mkhgyn(9904));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9890)))
                    {
                        Columns = u.ftodrf.mykcgh(oqlkwk.mkhgyn(9890));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9877)))
                    {
                        Rows = u.ftodrf.mykcgh(oqlkwk.mkhgyn(9877));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9875)))
                    {
                        EndOfBlock = u.ftodrf.mykcgd(oqlkwk.mkhgyn(9875));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9863)))
                    {
                        BlackIs1 = u.ftodrf.mykcgd(oqlkwk.mkhgyn(9863));
                    }

                    if (u.ftodrf.ContainsKey(oqlkwk.mkhgyn(9977)))
                    {
                        DamagedRowsBeforeError = u.ftodrf.mykcgh(oqlkwk.mkhgyn(9977));
                    }
                }
            }

            /// <summary>
            /// Only the sign is used by BuildTiff: negative selects Group 4, and zero or positive
            /// selects Group 3.
            /// </summary>
            public int K
            {
                get;
                set;
            }

            public bool EndOfLine
            {
                get;
                set;
            }

            public bool EncodedByteAlign
            {
                get;
                set;
            }

            public int Columns
            {
                get
                {
                    return columns;
                }
                set
                {
                    columns = value;
                }
            }

            public int Rows
            {
                get;
                set;
            }

            public bool EndOfBlock
            {
                set
                {
                    endOfBlock = value;
                }
            }

            public bool BlackIs1
            {
                get;
                set;
            }

            public int DamagedRowsBeforeError
            {
                get;
                set;
            }

            private const string KeyK = "/K";

            private const string KeyEndOfLine = "/EndOfLine";

            private const string KeyEncodedByteAlign = "/EncodedByteAlign";

            private const string KeyColumns = "/Columns";

            private const string KeyRows = "/Rows";

            private const string KeyEndOfBlock = "/EndOfBlock";

            private const string KeyBlackIs1 = "/BlackIs1";

            private const string KeyDamagedRowsBeforeError = "/DamagedRowsBeforeError";

            /// <summary>
            /// These values apply when the dictionary has no entry for the matching key.
            /// </summary>
            private int columns = 1728;

            private bool endOfBlock = true;
        }

        /// <summary>
        /// Base for the colour space kinds; every flag is false here, and each subclass overrides
        /// only the flags that describe it.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsCmyk => false;

            public virtual bool IsRgb => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsCalibrated => false;
        }

        private abstract partial class xigijl : PdfColorSpace
        {
            /// <summary>
            /// Builds the GDI+ palette for the indexed space; IccIndexedColorSpace forwards this
            /// call to its inner xigijm.
            /// </summary>
            public abstract ColorPalette wgkbhh();

            /// <summary>
            /// The setter stores its argument as highValue and the getter adds one, so a
            /// constructor argument of 255 gives a ColorCount of 256.
            /// </summary>
            public int ColorCount
            {
                get
                {
                    return highValue + 1;
                }
                private set
                {
                    highValue = value;
                }
            }

            public override bool IsIndexed
            {
                get
                {
                    return true;
                }
            }

            protected xigijl(int v)
            {
                ColorCount = v;
            }

            /// <summary>
            /// Dispatches on the object's kind through the oqldae checks: arrays go to the oqlgys
            /// overload, references to the oqlhea overload, and the third accepted kind to the
            /// oqlhaa overload. Anything else throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(oqlgzg aipx)
            {
                IEnumerable<byte> result;
                if (oqldae.atxx(aipx))
                {
                    result = ReadBytes(aipx as oqlgys);
                }
                else if (oqldae.mtioui(aipx))
                {
                    result = ReadBytes(aipx as oqlhea);
                }
                else
                {
                    if (!oqldae.mtiouj(aipx))
                    {
                        throw new ArgumentException(oqlkwk.mkhgyn(9953), oqlkwk.mkhgyn(10032));
                    }

                    result = ReadBytes(aipx as oqlhaa);
                }

                return result;
            }

            /// <summary>
            /// This is an iterator, so the null check and every conversion run only when the
            /// sequence is enumerated, not when the method is called. Items that are not oqlgze
            /// become 0, and Convert.ToByte throws OverflowException for numbers outside 0–255.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(oqlgys aipy)
            {
                if (aipy == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(10079), oqlkwk.mkhgyn(10069));
                }

                foreach (oqlgzg item in aipy.ajnlyk)
                {
                    oqlgze number = item as oqlgze;
                    if (number == null)
                    {
                        yield return 0;
                    }
                    else
                    {
                        yield return Convert.ToByte(number.eguopo);
                    }
                }
            }

            /// <summary>
            /// Follows the reference's lxmvjj target: if it is an oqlgyz, its ftpjkq bytes are
            /// returned; otherwise an empty array.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(oqlhea aipz)
            {
                if (aipz == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(10031), oqlkwk.mkhgyn(10017));
                }

                oqlgyz stream = aipz.lxmvjj as oqlgyz;
                IEnumerable<byte> result;
                if (stream != null)
                {
                    result = stream.ftodrf.ftpjkq;
                }
                else
                {
                    result = new byte[0];
                }

                return result;
            }

            /// <summary>
            /// Maps each element of ybhlfz to a byte with a plain cast and copies the results into
            /// a new array.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(oqlhaa aiqa)
            {
                byte[] result;
                if (aiqa == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(9991), oqlkwk.mkhgyn(10105));
                }

                result = aiqa.ybhlfz.Select(c => (byte)c).ToArray();

                return result;
            }

            /// <summary>
            /// Passes the colours to hkfhlg in the given order; DecodeCcittImage relies on that
            /// order to decide what indices 0 and 1 mean.
            /// </summary>
            public static ColorPalette CreatePalette(params Color[] x)
            {
                ColorPalette result;
                result = hkfhlg((IEnumerable<Color>)x);
                return result;
            }

            private int highValue;
        }

        private partial class xigijm : xigijl
        {
            /// <summary>
            /// lookup is the palette source, read lazily by Colors; a is passed to the base as the
            /// high value.
            /// </summary>
            public xigijm(oqlgzg ab, int a) : base(a)
            {
                if (ab == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(10167), oqlkwk.mkhgyn(10152));
                }

                lookup = ab;
            }

            /// <summary>
            /// Reads lookup as RGB triplets and yields at most ColorCount colours, stopping early
            /// when the bytes run out. For example, a ColorCount of 256 with 600 bytes gives 200
            /// colours, and a trailing partial triplet is ignored. Color.FromArgb with three
            /// arguments makes each colour fully opaque.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                int stride = 3;
                byte[] bytes = ReadBytes(lookup).ToArray();
                int count = Math.Min(ColorCount, bytes.Length / stride);
                for (int i = 0; i < count; i++)
                {
                    yield return Color.FromArgb((int)bytes[i * stride], (int)bytes[i * stride + 1], (int)bytes[i * stride + 2]);
                }
            }

            public override bool IsRgb => true;

            /// <summary>
            /// Built on first access and cached in colors; later calls reuse the same array.
            /// </summary>
            public virtual Color[] Colors => colors ?? (colors = ReadColors().ToArray());

            private readonly oqlgzg lookup;

            protected Color[] colors;
        }

        private class IccBasedColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Follows a reference, then takes element 1 of the array as the ICC stream, which must
            /// carry the entry under mkhgyn(10210) or NotSupportedException is thrown. The
            /// component count under mkhgyn(8227) picks the alternate: 1 gives xigijq, 3 gives
            /// RgbColorSpace, and any other count throws NotSupportedException.
            /// </summary>
            public IccBasedColorSpace(oqlgzg ad)
            {
                oqlhea reference = ad as oqlhea;
                if (reference != null)
                {
                    ad = reference.lxmvjj;
                }

                oqlgyz stream = oqldae.mtiotz((ad as oqlgys).ajnlyk[1]) as oqlgyz;
                oqlgzg entry = stream.ftodrf[oqlkwk.mkhgyn(10210)];
                if (entry == null)
                {
                    throw new NotSupportedException(oqlkwk.mkhgyn(10199));
                }

                int components = stream.ftodrf.mykcgh(oqlkwk.mkhgyn(8227));
                if (components == 1)
                {
                    alternate = new xigijq();
                }
                else if (components == 3)
                {
                    alternate = new RgbColorSpace();
                }
                else
                {
                    throw new NotSupportedException(string.Format(oqlkwk.mkhgyn(8220), components));
                }
            }

            /// <summary>
            /// Only a one-component alternate (xigijq) produces a palette, through esjuyk(ae); with
            /// the RGB alternate this returns null.
            /// </summary>
            public ColorPalette GetPalette(int ae)
            {
                xigijq gray = alternate as xigijq;
                if (gray != null)
                {
                    return gray.esjuyk(ae);
                }

                return null;
            }

            public override bool IsIccBased => true;

            private PdfColorSpace alternate;
        }

        private class IccIndexedColorSpace : xigijl
        {
            /// <summary>
            /// Applies the same ICC stream checks as IccBasedColorSpace; with three components, the
            /// palette is read from b as an xigijm with high value a, and wgkbhh forwards to it.
            /// </summary>
            public IccIndexedColorSpace(oqlgzg af, int a, oqlgzg b) : base(a)
            {
                oqlhea reference = af as oqlhea;
                if (reference != null)
                {
                    af = reference.lxmvjj;
                }

                oqlgyz stream = oqldae.mtiotz((af as oqlgys).ajnlyk[1]) as oqlgyz;
                oqlgzg entry = stream.ftodrf[oqlkwk.mkhgyn(8297)];
                if (entry == null)
                {
                    throw new NotSupportedException(oqlkwk.mkhgyn(8290));
                }

                int components = stream.ftodrf.mykcgh(oqlkwk.mkhgyn(8366));
                if (components == 3)
                {
                    indexed = new xigijm(b, a);
                }
            }

            public override ColorPalette wgkbhh()
            {
                return indexed.wgkbhh();
            }

            public override bool IsIccBased => true;

            private readonly xigijl indexed;
        }

        private class RgbColorSpace : PdfColorSpace
        {
            public override bool IsRgb => true;
        }

        private partial class xigijq : RgbColorSpace
        {
            public xigijq()
            {
            }
        }

        private class OtherColorSpace : PdfColorSpace
        {
        }

        private partial class xigijs : PdfColorSpace
        {
            /// <summary>
            /// For each three-value group, each channel is scaled to 0–1, raised to its gamma and
            /// combined with matrix read column-wise: X = m0·A + m3·B + m6·C, Y uses m1, m4 and m7,
            /// and Z uses m2, m5 and m8. For example, 255,0,0 with positive gammas gives X = m0, Y
            /// = m1 and Z = m2. The output has the same length as the input.
            /// </summary>
            private double[] ToXyz(byte[] ak)
            {
                double[] array = new double[ak.Length];
                for (int i = 0; i < array.Length; i += 3)
                {
                    array[i + 1] = matrix[1]*Math.Pow((double) ak[i]/255.0, gamma[0]) + matrix[4]*Math.Pow((double) ak[i + 1]/255.0, gamma[1]) +
                                   matrix[7]*Math.Pow((double) ak[i + 2]/255.0, gamma[2]);
                    array[i + 2] = matrix[2]*Math.Pow((double) ak[i]/255.0, gamma[0]) + matrix[5]*Math.Pow((double) ak[i + 1]/255.0, gamma[1]) +
                                   matrix[8]*Math.Pow((double) ak[i + 2]/255.0, gamma[2]);
                    array[i] = matrix[0]*Math.Pow((double) ak[i]/255.0, gamma[0]) + matrix[3]*Math.Pow((double) ak[i + 1]/255.0, gamma[1]) +
                               matrix[6]*Math.Pow((double) ak[i + 2]/255.0, gamma[2]);
                }

                return array;
            }

            /// <summary>
            /// Copies the numbers under mkhgyn(8488) into whitePoint one index at a time through
            /// avvs. whitePoint must already have at least as many slots as the entry has values,
            /// and a missing key leaves the existing values untouched.
            /// </summary>
            private void ReadWhitePoint(oqlgyz al)
            {
                if (al.ftodrf.ContainsKey(oqlkwk.mkhgyn(8488)))
                {
                    oqlgys values = al.ftodrf.mykcgc(oqlkwk.mkhgyn(8488));
                    for (int i = 0; i < values.ajnlyk.Count; i++)
                    {
                        whitePoint[i] = values.ajnlyk.avvs(i);
                    }
                }
            }

            /// <summary>
            /// Follows the same copying rule as ReadWhitePoint and fills the per-channel exponents
            /// that ToXyz applies.
            /// </summary>
            private void ReadGamma(oqlgyz am)
            {
                if (am.ftodrf.ContainsKey(oqlkwk.mkhgyn(8476)))
                {
                    oqlgys values = am.ftodrf.mykcgc(oqlkwk.mkhgyn(8476));
                    for (int i = 0; i < values.ajnlyk.Count; i++)
                    {
                        gamma[i] = values.ajnlyk.avvs(i);
                    }
                }
            }

            /// <summary>
            /// Follows the same copying rule and fills the nine slots that ToXyz reads column-wise.
            /// </summary>
            private void ReadMatrix(oqlgyz an)
            {
                if (an.ftodrf.ContainsKey(oqlkwk.mkhgyn(8469)))
                {
                    oqlgys values = an.ftodrf.mykcgc(oqlkwk.mkhgyn(8469));
                    for (int i = 0; i < values.ajnlyk.Count; i++)
                    {
                        matrix[i] = values.ajnlyk.avvs(i);
                    }
                }
            }

            /// <summary>
            /// Converts to XYZ with ToXyz, then passes the doubles to sbvxjf for the final bytes.
            /// </summary>
            public byte[] ConvertToRgb(byte[] ap)
            {
                double[] xyz = ToXyz(ap);
                return sbvxjf(xyz);
            }

            public override bool IsCalibrated => true;

            private double[] whitePoint;

            private oqlgyz parameters;

            private double[] gamma;

            private double[] matrix;

            private double[] blackPoint;
        }

        private class ColorSpaceFactory
        {
            /// <summary>
            /// Finds the name that identifies a colour space entry: arrays use their first element,
            /// references are followed through lxmvjj, and names give bltaxj; null or anything else
            /// gives null. Because the method recurses, an array whose first item is a reference
            /// still resolves to a name.
            /// </summary>
            private static string GetName(oqlgzg ar)
            {
                string result;
                if (ar == null)
                {
                    result = null;
                }
                else if (oqldae.atxx(ar))
                {
                    result = GetName(((oqlgys) ar).ajnlyk[0]);
                }
                else if (oqldae.mtioud(ar))
                {
                    result = ((oqlgzj) ar).bltaxj;
                }
                else if (oqldae.mtioui(ar))
                {
                    oqlhea reference = ar as oqlhea;
                    result = reference != null ? GetName(reference.lxmvjj) : null;
                }
                else
                {
                    result = null;
                }

                return result;
            }

            /// <summary>
            /// Picks a constructor by GetName. Unknown names reach fallback, which throws a plain
            /// Exception naming the entry, and one table entry throws NotImplementedException
            /// instead of building a space.
            /// </summary>
            public static PdfColorSpace Create(oqlgzg @as)
            {
                if (@as == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(8449), oqlkwk.mkhgyn(8570));
                }

                Func<oqlgzg, PdfColorSpace> fallback = (oqlgzg at) => throw new Exception(oqlkwk.mkhgyn(8597) + GetName(at) + oqlkwk.mkhgyn(8697));

                var dictionary = new Dictionary<string, Func<oqlgzg, PdfColorSpace>>
                {
                    {
                        oqlkwk.mkhgyn(8535),
                        CreateIndexed
                    },
                    {
                        oqlkwk.mkhgyn(8526),
                        (oqlgzg av) => new RgbColorSpace()
                    },
                    {
                        oqlkwk.mkhgyn(8515),
                        (oqlgzg aw) => new xigijq()
                    },
                    {
                        oqlkwk.mkhgyn(8631),
                        (oqlgzg ax) => throw new NotImplementedException(oqlkwk.mkhgyn(8780))
                    },
                    {
                        oqlkwk.mkhgyn(8619),
                        (oqlgzg ay) => new IccBasedColorSpace(ay)
                    },
                    {
                        oqlkwk.mkhgyn(8605),
                        (oqlgzg az) => new xigijs(az)
                    }
                };

                string name = GetName(@as);
                Func<oqlgzg, PdfColorSpace> factory = dictionary.ContainsKey(name) ? dictionary[name] : fallback;
                return factory(@as);
            }

            /// <summary>
            /// Expects an array, given directly or resolved with mtiotz, laid out as name, base
            /// space, high value and lookup. The base space's name picks xigijm for one name and
            /// IccIndexedColorSpace for another; any other name throws NotImplementedException. For
            /// example, a high value of 255 at index 2 gives a 256-entry palette.
            /// </summary>
            private static PdfColorSpace CreateIndexed(oqlgzg au)
            {
                if (au == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(8681), oqlkwk.mkhgyn(8683));
                }

                oqlgys array = au as oqlgys;
                if (!(au is oqlgys))
                {
                    array = oqldae.mtiotz(au) as oqlgys;
                }

                if (array == null)
                {
                    throw new ArgumentException(oqlkwk.mkhgyn(8681), oqlkwk.mkhgyn(8640));
                }

                // Only the base space is resolved through mtiotz; lookup is kept as stored, and
                // ReadBytes follows it later if it is a reference.
                oqlgzg baseSpace = oqldae.mtiotz(array.ajnlyk[1]);
                int highValue = array.ajnlyk.avvo(2);
                oqlgzg lookup = array.ajnlyk[3];
                if (GetName(baseSpace) == oqlkwk.mkhgyn(8722))
                {
                    return new xigijm(lookup, highValue);
                }

                if (GetName(baseSpace) == oqlkwk.mkhgyn(8711))
                {
                    return new IccIndexedColorSpace(baseSpace, highValue, lookup);
                }

                throw new NotImplementedException(oqlkwk.mkhgyn(8825) + GetName(baseSpace) + oqlkwk.mkhgyn(8800));
            }
        }
    }
}
