/*
 * Maps PdfSharpCore page sizes to size objects, finds font bytes on disk or in the assembly's
 * embedded resources, and loads and re-encodes images for any pixel type. It also holds ZIP header
 * constants and byte/text converters, plus a set of exception types. FontResolver builds its font
 * tables once, in its static constructor, and every instance shares them. Face lookups then try
 * the requested family, then a default family, then a fallback name. Each image loader decodes
 * into a private LoadedImage that owns the decoded image until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stateless lookup with no table: each supported enum value is handled by its own case and
    /// returns a new size object every call.
    /// </summary>
    internal static class PageSizeConverter
    {
        /// <summary>
        /// The enum value is shifted by an offset so that a contiguous run of members lands on
        /// cases starting at zero. Values the first switch does not return for are tried against a
        /// second offset, and anything left over throws.
        /// </summary>
        public static fvdzzi ToSize(PdfSharpCore.PageSize pageSize)
        {
            switch ((int)pageSize - fvedlp.igfdbs(1))
            {
                // Cases here form three runs of six (0–5, 6–11, 12–17); within each run, every
                // case's second value is the previous case's first value.
                case 0:
                    return new fvdzzi(fvedlp.igfdbv(115), fvedlp.igfdbv(116));
                case 1:
                    return new fvdzzi(fvedlp.igfdbv(117), fvedlp.igfdbv(115));
                case 2:
                    return new fvdzzi(fvedlp.igfdbv(118), fvedlp.igfdbv(117));
                case 3:
                    return new fvdzzi(fvedlp.igfdbv(119), fvedlp.igfdbv(118));
                case 4:
                    return new fvdzzi(fvedlp.igfdbv(120), fvedlp.igfdbv(119));
                case 5:
                    return new fvdzzi(fvedlp.igfdbv(121), fvedlp.igfdbv(120));
                case 6:
                    return new fvdzzi(fvedlp.igfdbv(122), fvedlp.igfdbv(123));
                case 7:
                    return new fvdzzi(fvedlp.igfdbv(124), fvedlp.igfdbv(122));
                case 8:
                    return new fvdzzi(fvedlp.igfdbv(125), fvedlp.igfdbv(124));
                case 9:
                    return new fvdzzi(fvedlp.igfdbv(126), fvedlp.igfdbv(125));
                case 10:
                    return new fvdzzi(fvedlp.igfdbv(127), fvedlp.igfdbv(126));
                case 11:
                    return new fvdzzi(fvedlp.igfdbv(128), fvedlp.igfdbv(127));
                case 12:
                    return new fvdzzi(fvedlp.igfdbv(129), fvedlp.igfdbv(130));
                case 13:
                    return new fvdzzi(fvedlp.igfdbv(131), fvedlp.igfdbv(129));
                case 14:
                    return new fvdzzi(fvedlp.igfdbv(132), fvedlp.igfdbv(131));
                case 15:
                    return new fvdzzi(fvedlp.igfdbv(133), fvedlp.igfdbv(132));
                case 16:
                    return new fvdzzi(fvedlp.igfdbv(134), fvedlp.igfdbv(133));
                case 17:
                    return new fvdzzi(fvedlp.igfdbv(135), fvedlp.igfdbv(134));
            }

            // Values not returned by the first switch are shifted by a second offset and matched
            // here.
            switch ((int)pageSize - fvedlp.igfdbs(42))
            {
                case 0:
                    return new fvdzzi(fvedlp.igfdbv(136), fvedlp.igfdbv(137));
                case 1:
                    return new fvdzzi(fvedlp.igfdbv(136), fvedlp.igfdbv(138));
                case 2:
                    return new fvdzzi(fvedlp.igfdbv(139), fvedlp.igfdbv(137));
                case 3:
                    return new fvdzzi(fvedlp.igfdbv(136), fvedlp.igfdbv(140));
                case 4:
                    return new fvdzzi(fvedlp.igfdbv(141), fvedlp.igfdbv(142));
                case 5:
                    return new fvdzzi(fvedlp.igfdbv(141), fvedlp.igfdbv(143));
                case 6:
                    return new fvdzzi(fvedlp.igfdbv(144), fvedlp.igfdbv(142));
                case 7:
                    return new fvdzzi(fvedlp.igfdbv(142), fvedlp.igfdbv(144));
                case 8:
                    return new fvdzzi(fvedlp.igfdbv(145), fvedlp.igfdbv(146));
                case 9:
                    return new fvdzzi(fvedlp.igfdbv(147), fvedlp.igfdbv(148));
                case 10:
                    return new fvdzzi(fvedlp.igfdbv(149), fvedlp.igfdbv(150));
                case 11:
                    return new fvdzzi(fvedlp.igfdbv(151), fvedlp.igfdbv(152));
                case 12:
                    return new fvdzzi(fvedlp.igfdbv(153), fvedlp.igfdbv(154));
                case 13:
                    return new fvdzzi(fvedlp.igfdbv(147), fvedlp.igfdbv(107));
                case 14:
                    return new fvdzzi(fvedlp.igfdbv(155), fvedlp.igfdbv(156));
                case 15:
                    return new fvdzzi(fvedlp.igfdbv(157), fvedlp.igfdbv(158));
                case 16:
                    return new fvdzzi(fvedlp.igfdbv(158), fvedlp.igfdbv(159));
                case 17:
                    // Cases 17 and 21 return the same pair, so two enum members map to equal
                    // sizes.
                    return new fvdzzi(fvedlp.igfdbv(160), fvedlp.igfdbv(141));
                // Cases 18 and 19 have no entry, so those enum values reach the throw below.
                case 20:
                    return new fvdzzi(fvedlp.igfdbv(141), fvedlp.igfdbv(138));
                case 21:
                    return new fvdzzi(fvedlp.igfdbv(160), fvedlp.igfdbv(141));
                case 22:
                    return new fvdzzi(fvedlp.igfdbv(137), fvedlp.igfdbv(143));
            }

            // Reached for any enum value not matched by either switch, including undefined casts.
            throw new ArgumentException(fvedlo.igfdbp(599045), fvedlo.igfdbp(599067));
        }
    }

    internal class PdfGeneralException : Exception
    {
        public PdfGeneralException()
        { }
        public PdfGeneralException(string message) : base(message)
        { }
        public PdfGeneralException(string message, Exception innerException) : base(message, innerException)
        { }
    }

    /// <summary>
    /// Base of ArchiveException and, through it, ZipArchiveException, so catching this type catches
    /// all three.
    /// </summary>
    internal class ArchiveBaseException : Exception
    {
        public ArchiveBaseException()
        { }
        public ArchiveBaseException(string message) : base(message)
        { }
        public ArchiveBaseException(string message, Exception innerException) : base(message, innerException)
        { }
    }

    /// <summary>
    /// Derives from ArgumentException, so a handler for ArgumentException also catches it.
    /// </summary>
    internal sealed class InvalidArgumentRangeException : ArgumentException
    {
        public InvalidArgumentRangeException()
        { }
        public InvalidArgumentRangeException(string message) : base(message)
        { }
        public InvalidArgumentRangeException(string message, string paramName) : base(message, paramName)
        { }
        public InvalidArgumentRangeException(string message, object actualValue, string paramName) : base(message, paramName)
        { }
        public InvalidArgumentRangeException(string message, Exception innerException) : base(message, innerException)
        { }
    }

    internal sealed class InvalidArgumentException : ArgumentException
    {
        public InvalidArgumentException()
        { }
        public InvalidArgumentException(string message) : base(message)
        { }
        public InvalidArgumentException(string message, string paramName) : base(message, paramName)
        { }
        public InvalidArgumentException(string message, Exception innerException) : base(message, innerException)
        { }
        public InvalidArgumentException(string message, int errorCode, Type type) : base(message)
        { }
    }

    internal sealed partial class FontResolver : fvdzvd
    {
        /// <summary>
        /// Keyed by the resource name with its prefix up to the last separator removed; the value
        /// is the full manifest resource name. Rebuilt by every RegisterFonts call.
        /// </summary>
        private static Dictionary<string, string> embeddedFonts;
        /// <summary>
        /// Keyed by bare file name, with the full path as the value; static, so it is shared by
        /// every FontResolver instance.
        /// </summary>
        private static Dictionary<string, string> installedFonts;
        /// <summary>
        /// Alphabetically first installed font name, or null when no font file was found.
        /// </summary>
        private static readonly string fallbackFontName;
        private readonly Dictionary<string, string> resolvedFonts;

        /// <summary>
        /// Runs once per process before first use, so the directory scan and resource scan are not
        /// repeated per instance.
        /// </summary>
        static FontResolver()
        {
            string fontDirectory = string.Empty;
            // These checks run in sequence, so a later match overwrites an earlier one. If none
            // matches, the directory stays empty and the scan below yields no files.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                fontDirectory = fvedlo.igfdbp(601024);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                fontDirectory = fvedlo.igfdbp(601040);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // Only the Windows path expands environment variables; the other platforms use the
                // string as is.
                fontDirectory = Environment.ExpandEnvironmentVariables(fvedlo.igfdbp(601005));
            }

            // A missing directory gives an empty array instead of an exception from GetFiles.
            string[] fontFiles = Directory.Exists(fontDirectory)
                ? Directory.GetFiles(fontDirectory, fvedlo.igfdbp(600962), (SearchOption)fvedlp.igfdbs(1))
                : new string[0];
            string[] fontResources = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                .Where(resourceName => resourceName.EndsWith(fvedlo.igfdbp(600953)))
                .ToArray();
            RegisterFonts(fontFiles, fontResources);

            // Invariant-culture ordering keeps the choice the same on every machine with the same
            // fonts.
            fallbackFontName = installedFonts.Keys
                .OrderBy(fontName => fontName, StringComparer.InvariantCulture)
                .FirstOrDefault();
        }

        public FontResolver()
        {
            resolvedFonts = new Dictionary<string, string>();
        }

        public string mlgxeg
        {
            get
            {
                return fvedlo.igfdbp(600964);
            }
        }

        /// <summary>
        /// Installed files are checked before embedded resources, so a file and a resource with the
        /// same key resolve to the file. Names not in either table throw.
        /// </summary>
        public byte[] qcfdxh(string fontName)
        {
            string location;
            if (installedFonts.TryGetValue(fontName, out location))
            {
                return ReadAllBytes(File.OpenRead(location));
            }

            if (embeddedFonts.TryGetValue(fontName, out location))
            {
                // The location comes from the assembly's own manifest list, so the resource stream
                // exists for any name registered at startup.
                return ReadAllBytes(Assembly.GetExecutingAssembly().GetManifestResourceStream(location));
            }

            throw new Exception(fvedlo.igfdbp(600974));
        }

        /// <summary>
        /// A null from qcfdxe moves to the next choice: first the requested family, then the mlgxeg
        /// default with the same style flags, then the fallback name.
        /// </summary>
        public fvdzuz qcfdxi(string familyName, bool isBold, bool isItalic)
        {
            string faceName = qcfdxe(familyName, isBold, isItalic);
            if (faceName == null)
            {
                faceName = qcfdxe(mlgxeg, isBold, isItalic);
                if (faceName == null)
                {
                    // May still be null when no installed fonts exist, and in that case the
                    // returned face is built from null.
                    faceName = fallbackFontName;
                }
            }

            return new fvdzuz(faceName);
        }

        /// <summary>
        /// Replaces both tables outright, so fonts registered by an earlier call are dropped. Being
        /// public and static, it changes lookups for every existing instance.
        /// </summary>
        public static void RegisterFonts(string[] fontFiles, string[] fontResources)
        {
            installedFonts = new Dictionary<string, string>();
            embeddedFonts = new Dictionary<string, string>();

            foreach (string fontFile in fontFiles)
            {
                string fileName = Path.GetFileName(fontFile);
                // Files with the same name in different subfolders keep only the first one
                // enumerated.
                if (!installedFonts.ContainsKey(fileName))
                {
                    installedFonts.Add(fileName, fontFile);
                }
            }

            foreach (string fontResource in fontResources)
            {
                // The separator index is found in the name without its extension and then used on
                // the full resource name, so the key keeps everything after the separator,
                // extension included.
                int nameStart = Path.GetFileNameWithoutExtension(fontResource).LastIndexOf((char)fvedlp.igfdbs(60)) + fvedlp.igfdbs(1);
                string fontName = fontResource.Remove(fvedlp.igfdbs(0), nameStart);
                if (!embeddedFonts.ContainsKey(fontName))
                {
                    embeddedFonts.Add(fontName, fontResource);
                }
            }
        }

        /// <summary>
        /// Takes ownership of the stream: the inner using disposes it after copying, so callers
        /// must not reuse it.
        /// </summary>
        private byte[] ReadAllBytes(Stream stream)
        {
            using (MemoryStream buffer = new MemoryStream())
            using (Stream source = stream)
            {
                stream.CopyTo(buffer);
                buffer.Position = fvedlp.igfdbs(0);
                return buffer.ToArray();
            }
        }
    }

    /// <summary>
    /// Decodes images of the generic pixel type and wraps each one so callers can query, re-encode
    /// or dispose it.
    /// </summary>
    internal sealed class ImageProcessor<TPixel> : fvdzxt where TPixel : struct, fvebau<TPixel>
    {
        protected override fvdzxt.mcerkl tojgjt(string name, Func<byte[]> loadBytes, int? quality = 75)
        {
            fvebgl format;
            fveaqw<TPixel> image = fveaqp.ejstog<TPixel>(loadBytes.Invoke(), out format);
            // quality.Value throws InvalidOperationException when a caller passes null explicitly;
            // the default of 75 only applies when the argument is omitted.
            return new LoadedImage<TPixel>(name, image, quality.Value, format is fvebhj);
        }

        protected override fvdzxt.mcerkl tojgju(string path, int? quality = 75)
        {
            fvebgl format;
            fveaqw<TPixel> image = fveaqp.ejstpm<TPixel>(path, out format);
            return new LoadedImage<TPixel>(path, image, quality.Value, format is fvebhj);
        }

        protected override fvdzxt.mcerkl tojgjv(string name, Func<Stream> openStream, int? quality = 75)
        {
            // The stream is disposed on return, after decoding has finished, so the returned image
            // does not depend on it.
            using (Stream stream = openStream.Invoke())
            {
                fvebgl format;
                fveaqw<TPixel> image = fveaqp.ejstqc<TPixel>(stream, out format);
                return new LoadedImage<TPixel>(name, image, quality.Value, format is fvebhj);
            }
        }

        public ImageProcessor()
        { }

        /// <summary>
        /// Holds the decoded image, the quality used for one encoding path, and whether the source
        /// format matched the checked type.
        /// </summary>
        private class LoadedImage<TImagePixel> : fvdzxt.mcerkl where TImagePixel : struct, fvebau<TImagePixel>
        {
            private readonly int quality;
            private readonly fveaqw<TImagePixel> image;
            private readonly string name;
            private bool isFormatMatch;

            public LoadedImage(string name, fveaqw<TImagePixel> image, int quality, bool isFormatMatch)
            {
                this.name = name;
                kiypla = isFormatMatch;
                this.quality = quality;
                this.image = image;
            }

            private fveaqw<TImagePixel> Image
            {
                get
                {
                    return image;
                }
            }

            /// <summary>
            /// Disposes the wrapped image; the other members read from the same image, so call this
            /// last.
            /// </summary>
            public void pqktfq()
            {
                Image.Dispose();
            }

            /// <summary>
            /// Writes the image to the caller's stream using encoder options that carry the stored
            /// quality.
            /// </summary>
            public void pqktfr(MemoryStream output)
            {
                fveaqh.yecxht(Image, output, new fvebii() { svgvlz = new int?(quality) });
            }

            /// <summary>
            /// The second encoding path ignores quality and passes the format-match flag into its
            /// options instead.
            /// </summary>
            public void pqktfs(MemoryStream output)
            {
                fvebkv options = new fvebkv() { xsplug = new System.Nullable<fvebkp>((fvebkp)(short)fvedlp.igfdbs(36)), xspluh = kiypla };
                Image.ejstnt(output, options);
            }

            /// <summary>
            /// Read live from the wrapped image each time, not cached at construction.
            /// </summary>
            public int kiypkz
            {
                get
                {
                    return Image.ytyouc;
                }
            }

            public string Name
            {
                get
                {
                    return name;
                }
            }

            public bool kiypla
            {
                get
                {
                    return isFormatMatch;
                }
                internal set
                {
                    isFormatMatch = value;
                }
            }

            public int kiyplb
            {
                get
                {
                    return Image.ytyoub;
                }
            }
        }
    }

    internal class ArchiveException : ArchiveBaseException
    {
        public ArchiveException()
        { }
        public ArchiveException(string message) : base(message)
        { }
        public ArchiveException(string message, Exception innerException) : base(message, innerException)
        { }
    }

    /// <summary>
    /// Constant holder with a private constructor, so it is never instantiated; members are reached
    /// through the type name.
    /// </summary>
    internal sealed class ZipConstants
    {
        public const int VersionMadeBy = 51;
        public const int VersionStrongEncryption = 50;
        public const int VersionAes = 51;
        public const int VersionZip64 = 45;
        public const int LocalHeaderBaseSize = 30;
        public const int Zip64DataDescriptorSize = 24;
        public const int DataDescriptorSize = 16;
        public const int CentralHeaderBaseSize = 46;
        public const int EndOfCentralRecordBaseSize = 22;
        public const int EndOfCentralDirectorySize = 22;
        public const int CryptoHeaderSize = 12;
        public const int LocalHeaderSignature = 67324752;
        public const int SpanningSignature = 134695760;
        public const int SpanningTempSignature = 808471376;
        /// <summary>
        /// Same value as SpanningSignature, so a reader cannot tell these two apart by value alone.
        /// </summary>
        public const int DataDescriptorSignature = 134695760;
        public const int CentralHeaderSignature = 33639248;
        public const int Zip64CentralFileHeaderSignature = 101075792;
        public const int Zip64CentralDirLocatorSignature = 117853008;
        /// <summary>
        /// Same value as Zip64CentralDirLocatorSignature.
        /// </summary>
        public const int ArchiveExtraDataSignature = 117853008;
        public const int CentralHeaderDigitalSignature = 84233040;
        public const int EndOfCentralDirectorySignature = 101010256;

        private ZipConstants()
        { }

        /// <summary>
        /// Null input returns an empty array rather than throwing, so callers can write the result
        /// length without a check.
        /// </summary>
        public static byte[] ConvertToArray(string text)
        {
            if (text == null)
            {
                return new byte[fvedlp.igfdbs(0)];
            }

            return Encoding.GetEncoding(fvedlo.igfdbp(600957)).GetBytes(text);
        }

        public static byte[] ConvertToArray(int flags, string text)
        {
            if (text == null)
            {
                return new byte[fvedlp.igfdbs(0)];
            }

            // When the masked flag bit is set, the text is encoded as UTF-8; otherwise the named
            // single encoding above is used.
            if ((flags & fvedlp.igfdbs(1278)) != 0)
            {
                return Encoding.UTF8.GetBytes(text);
            }

            return ConvertToArray(text);
        }

        public static string ConvertToString(byte[] data)
        {
            if (data == null)
            {
                return string.Empty;
            }

            return ConvertToString(data, data.Length);
        }

        /// <summary>
        /// Decodes only the first count bytes, so count must not exceed data.Length or GetString
        /// throws.
        /// </summary>
        public static string ConvertToString(byte[] data, int count)
        {
            if (data == null)
            {
                return string.Empty;
            }

            return Encoding.GetEncoding(fvedlo.igfdbp(600903)).GetString(data, fvedlp.igfdbs(0), count);
        }

        /// <summary>
        /// Mirrors ConvertToArray(int, string): the same flag bit chooses UTF-8, so bytes written
        /// with a flag value read back correctly with that same value.
        /// </summary>
        public static string ConvertToStringExt(int flags, byte[] data)
        {
            if (data == null)
            {
                return string.Empty;
            }

            if ((flags & fvedlp.igfdbs(1278)) != 0)
            {
                return Encoding.UTF8.GetString(data, fvedlp.igfdbs(0), data.Length);
            }

            return ConvertToString(data, data.Length);
        }

        public static string ConvertToStringExt(int flags, byte[] data, int count)
        {
            if (data == null)
            {
                return string.Empty;
            }

            if ((flags & fvedlp.igfdbs(1278)) != 0)
            {
                return Encoding.UTF8.GetString(data, fvedlp.igfdbs(0), count);
            }

            return ConvertToString(data, count);
        }

        public static int CodePage
        {
            get
            {
                return codePage;
            }
            set
            {
                // Rejects negative values, values above an upper bound, and four specific values
                // with InvalidArgumentRangeException, leaving the stored value unchanged.
                if (value < fvedlp.igfdbs(0)
                    || value > fvedlp.igfdbs(1274)
                    || value == fvedlp.igfdbs(1)
                    || value == fvedlp.igfdbs(2)
                    || value == fvedlp.igfdbs(3)
                    || value == fvedlp.igfdbs(CryptoHeaderSize))
                {
                    throw new InvalidArgumentRangeException(fvedlo.igfdbp(600905));
                }

                codePage = value;
            }
        }

        /// <summary>
        /// Static, so a value set through CodePage holds for the whole process.
        /// </summary>
        private static int codePage = fvedlp.igfdbs(4457);
    }

    internal sealed class ZipArchiveException : ArchiveException
    {
        public ZipArchiveException()
        { }
        public ZipArchiveException(string message) : base(message)
        { }
        public ZipArchiveException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
