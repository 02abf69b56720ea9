/*
 * Applies password encryption to PDF output, reports permission bits, and builds
 * file-specification dictionaries and font measurements. Each PdfEncryptor overload builds a
 * nexaeg from the reader and output stream, passes it the password and permission settings through
 * rpbbpg, and then finishes with the parameterless rpbbpg. The permission helpers test an int
 * against masks from nexayw.uugero. PdfFileSpecification fills its entries through ubnuqm, and its
 * Reference asks the attached writer once and then caches the result. PdfChunkFont gets widths
 * from its font scaled by horizontalScaling, unless an image has been assigned, in which case the
 * image's values are used instead.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    static class PdfEncryptor
    {
        /// <summary>
        /// The byte-array overload passes the 128-bit flag last, after the passwords and
        /// permissions. The string overloads instead take a bool strength or an int encryptionType
        /// first.
        /// </summary>
        public static void Encrypt(nexadt reader, Stream output, byte[] userPassword, byte[] ownerPassword, int permissions, bool strength128Bits)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(userPassword, ownerPassword, permissions, strength128Bits);
            // The configuring rpbbpg call must come before this parameterless call, which ends the
            // stamper's work on the output stream.
            stamper.rpbbpg();
        }

        public static void Encrypt(nexadt reader, Stream output, bool strength, string userPassword, string ownerPassword, int permissions)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(strength, userPassword, ownerPassword, permissions);
            stamper.rpbbpg();
        }

        public static void Encrypt(nexadt reader, Stream output, int encryptionType, string userPassword, string ownerPassword, int permissions)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(encryptionType, userPassword, ownerPassword, permissions);
            stamper.rpbbpg();
        }

        public static void Encrypt(nexadt reader, Stream output, byte[] userPassword, byte[] ownerPassword, int permissions, bool strength128Bits, Hashtable newInfo)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(userPassword, ownerPassword, permissions, strength128Bits);
            // ckdjcf is assigned after the settings call and before the final call, so the
            // Hashtable is in place when that call runs.
            stamper.ckdjcf = newInfo;
            stamper.rpbbpg();
        }

        public static void Encrypt(nexadt reader, Stream output, bool strength, string userPassword, string ownerPassword, int permissions, Hashtable newInfo)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(strength, userPassword, ownerPassword, permissions);
            stamper.ckdjcf = newInfo;
            stamper.rpbbpg();
        }

        public static void Encrypt(nexadt reader, Stream output, int encryptionType, string userPassword, string ownerPassword, int permissions, Hashtable newInfo)
        {
            var stamper = new nexaeg(reader, output);
            stamper.rpbbpg(encryptionType, userPassword, ownerPassword, permissions);
            stamper.ckdjcf = newInfo;
            stamper.rpbbpg();
        }

        public static string GetPermissionsVerbose(int permissions)
        {
            // The builder starts with a fixed prefix. The checks below then append one fragment
            // for each mask fully present, in a fixed order that does not depend on the input.
            var builder = new StringBuilder(nexayx.ecopfq(@"", 60461));
            // Every bit of the mask must be set, not just any one of them. For example, with mask
            // 6 (binary 110), a permissions value of 4 fails the test and 6 passes.
            if ((nexayw.uugero(235) & permissions) == nexayw.uugero(235))
            {
                builder.Append(nexayx.ecopfq(@"", 60263));
            }
            if ((nexayw.uugero(6) & permissions) == nexayw.uugero(6))
            {
                builder.Append(nexayx.ecopfq(@"", 61055));
            }
            if ((nexayw.uugero(37) & permissions) == nexayw.uugero(37))
            {
                builder.Append(nexayx.ecopfq(@"", 60464));
            }
            if ((nexayw.uugero(38) & permissions) == nexayw.uugero(38))
            {
                builder.Append(nexayx.ecopfq(@"", 57371));
            }
            if ((nexayw.uugero(17) & permissions) == nexayw.uugero(17))
            {
                builder.Append(nexayx.ecopfq(@"", 62364));
            }
            if ((nexayw.uugero(171) & permissions) == nexayw.uugero(171))
            {
                builder.Append(nexayx.ecopfq(@"", 58806));
            }
            if ((nexayw.uugero(56) & permissions) == nexayw.uugero(56))
            {
                builder.Append(nexayx.ecopfq(@"", 62316));
            }
            if ((nexayw.uugero(1) & permissions) == nexayw.uugero(1))
            {
                builder.Append(nexayx.ecopfq(@"", 61678));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Each Is*Allowed method uses the same all-bits test and the same mask as the matching
        /// branch of GetPermissionsVerbose. A value that passes here therefore also produces that
        /// branch's fragment.
        /// </summary>
        public static bool IsAssemblyAllowed(int permissions)
        {
            return (nexayw.uugero(56) & permissions) == nexayw.uugero(56);
        }

        public static bool IsCopyAllowed(int permissions)
        {
            return (nexayw.uugero(37) & permissions) == nexayw.uugero(37);
        }

        public static bool IsDegradedPrintingAllowed(int permissions)
        {
            return (nexayw.uugero(1) & permissions) == nexayw.uugero(1);
        }

        public static bool IsFillInAllowed(int permissions)
        {
            return (nexayw.uugero(17) & permissions) == nexayw.uugero(17);
        }

        public static bool IsModifyAnnotationsAllowed(int permissions)
        {
            return (nexayw.uugero(38) & permissions) == nexayw.uugero(38);
        }

        public static bool IsModifyContentsAllowed(int permissions)
        {
            return (nexayw.uugero(6) & permissions) == nexayw.uugero(6);
        }

        public static bool IsPrintingAllowed(int permissions)
        {
            return (nexayw.uugero(235) & permissions) == nexayw.uugero(235);
        }

        public static bool IsScreenReadersAllowed(int permissions)
        {
            return (nexayw.uugero(171) & permissions) == nexayw.uugero(171);
        }
    }

    /// <summary>
    /// Adds no members of its own. Both constructors only forward to newzta.
    /// </summary>
    internal class BadPdfFormatException : newzta
    {
        public BadPdfFormatException()
            : base()
        {
        }

        public BadPdfFormatException(string message)
            : base(message)
        {
        }
    }

    internal partial class PdfFileSpecification : nexacb
    {
        /// <summary>
        /// Stays null until Reference is first read, and from then on holds the cached value.
        /// </summary>
        protected nexacs reference;

        /// <summary>
        /// Set by the FileExtern and Url factories. The public constructor leaves it unassigned.
        /// </summary>
        protected nexaer writer;

        /// <summary>
        /// Every instance starts from the nexacy.hucbuz value passed to the base constructor.
        /// Entries are then added through ubnuqm.
        /// </summary>
        public PdfFileSpecification()
            : base(nexacy.hucbuz)
        {
        }

        public void AddCollectionItem(nexahd collectionItem)
        {
            ubnuqm(nexacy.hucbqq, (nexadd)collectionItem);
        }

        public void AddDescription(string description, bool unicode)
        {
            ubnuqm(nexacy.hucbsq, (nexadd)new nexaej(description, unicode ? nexayx.ecopfq(@"", 62366) : nexayx.ecopfq(@"", 61535)));
        }

        public static PdfFileSpecification FileEmbedded(nexaer pdfWriter, string filePath, string fileDisplay, byte[] fileStore)
        {
            // Uses uugero(31), the same level the bool overloads pass when compress is true. So
            // this call behaves like compress = true with no MIME type or parameter.
            return FileEmbedded(pdfWriter, filePath, fileDisplay, fileStore, nexayw.uugero(31));
        }

        public static PdfFileSpecification FileEmbedded(nexaer pdfWriter, string filePath, string fileDisplay, byte[] fileStore, int compressionLevel)
        {
            return FileEmbedded(pdfWriter, filePath, fileDisplay, fileStore, (string)null, (nexacb)null, compressionLevel);
        }

        public static PdfFileSpecification FileEmbedded(nexaer pdfWriter, string filePath, string fileDisplay, byte[] fileStore, bool compress)
        {
            // The bool maps to uugero(31) when true and uugero(0) when false. mimeType and
            // fileParameter are passed as null.
            return FileEmbedded(pdfWriter, filePath, fileDisplay, fileStore, (string)null, (nexacb)null, compress ? nexayw.uugero(31) : nexayw.uugero(0));
        }

        public static PdfFileSpecification FileEmbedded(nexaer pdfWriter, string filePath, string fileDisplay, byte[] fileStore, bool compress, string mimeType, nexacb fileParameter)
        {
            return FileEmbedded(pdfWriter, filePath, fileDisplay, fileStore, mimeType, fileParameter, compress ? nexayw.uugero(31) : nexayw.uugero(0));
        }

        public static PdfFileSpecification FileExtern(nexaer pdfWriter, string filePath)
        {
            // Stores the path under nexacy.hucbup, the same key that Url and MultiByteFileName
            // write.
            var specification = new PdfFileSpecification();
            specification.writer = pdfWriter;
            specification.ubnuqm(nexacy.hucbup, (nexadd)new nexaej(filePath));
            return specification;
        }

        public void SetUnicodeFileName(string fileName, bool unicode)
        {
            ubnuqm(nexacy.huccje, (nexadd)new nexaej(fileName, unicode ? nexayx.ecopfq(@"", 60540) : nexayx.ecopfq(@"", 57356)));
        }

        public static PdfFileSpecification Url(nexaer pdfWriter, string url)
        {
            var specification = new PdfFileSpecification();
            specification.writer = pdfWriter;
            // Unlike FileExtern, this also sets the hucbwd entry to huccjk before storing the URL
            // under hucbup.
            specification.ubnuqm(nexacy.hucbwd, (nexadd)nexacy.huccjk);
            specification.ubnuqm(nexacy.hucbup, (nexadd)new nexaej(url));
            return specification;
        }

        public byte[] MultiByteFileName
        {
            set
            {
                // Wraps the bytes in nexaej and calls uotwft with the result of uugero(2) != 0,
                // then stores the value under the key used for the file path. This property has a
                // setter but no getter.
                ubnuqm(nexacy.hucbup, (nexadd)new nexaej(value).uotwft(nexayw.uugero(2) != 0));
            }
        }

        /// <summary>
        /// Requires writer to be assigned before the first read. The first read calls
        /// writer.rmpoih(this) and keeps its hmnfeg, and later reads return that same object
        /// without calling the writer again.
        /// </summary>
        public nexacs Reference
        {
            get
            {
                if (reference != null)
                {
                    return reference;
                }

                reference = writer.rmpoih(this).hmnfeg;
                return reference;
            }
        }

        public bool Volatile
        {
            set
            {
                // Write-only. It stores the flag wrapped in nexabj under huccju.
                ubnuqm(nexacy.huccju, (nexadd)new nexabj(value));
            }
        }
    }

    internal partial class PdfChunkFont : IComparable
    {
        /// <summary>
        /// Fixed at construction. Only the image and the scaling can change afterwards.
        /// </summary>
        readonly newzzs font;

        readonly float size;

        protected newzto image;

        /// <summary>
        /// Multiplies every font-based width. For example, if the font reports 10 for a character
        /// and the scaling is 0.5, Width returns 5.
        /// </summary>
        protected float horizontalScaling = nexayw.zmn(15);

        internal PdfChunkFont(newzzs baseFont, float fontSize)
        {
            size = fontSize;
            font = baseFont;
        }

        /// <summary>
        /// Measures the character code uugero(38) through the int overload.
        /// </summary>
        internal float Width()
        {
            return Width(nexayw.uugero(38));
        }

        internal float Width(int character)
        {
            // When an image is set, this returns image.ledmed no matter which character is asked
            // for, and the scaling is not applied.
            return image == null ? font.wjcgrb(character, size) * horizontalScaling : image.ledmed;
        }

        internal float Width(string text)
        {
            return image == null ? font.wjcgrd(text, size) * horizontalScaling : image.ledmed;
        }

        /// <summary>
        /// Builds a new instance on every read, so changing the scaling or image on one result does
        /// not affect later reads.
        /// </summary>
        internal static PdfChunkFont DefaultFont
        {
            get
            {
                return new PdfChunkFont(newzzs.wjcgrb(nexayx.ecopfq(@"", 58236), nexayx.ecopfq(@"", 58238), nexayw.uugero(0) != 0), nexayw.zmn(45));
            }
        }

        internal newzzs Font
        {
            get
            {
                return font;
            }
        }

        internal float HorizontalScaling
        {
            set
            {
                horizontalScaling = value;
            }
        }

        internal newzto Image
        {
            set
            {
                image = value;
            }
        }

        internal float Size
        {
            get
            {
                // Like Width, this reports the image's value while an image is set, and the font
                // size otherwise.
                return image == null ? size : image.ledmec;
            }
        }
    }
}
