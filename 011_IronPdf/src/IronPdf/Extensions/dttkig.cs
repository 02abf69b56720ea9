/*
 * Writes a fixed layout of byte sequences to a stream, with derived classes filling two gaps in
 * it. The abstract base's yslbbf runs the frame's opening call, an opening block, a centre block,
 * the first hook, a separator, a right block, the second hook, two closing blocks and the frame's
 * closing call, in that order. Flags set through the paired getter and setter methods decide which
 * optional sequences the opening and separator blocks add. Each subclass supplies the hooks;
 * dttkik replaces yslbbf entirely. The writer and the frame are shared state that yslbbg and the
 * wunndo setter must keep in step.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base of every writer class below; passes an empty string and the settings to its own base
    /// and keeps one writer and one frame per instance.
    /// </summary>
    internal abstract class dttkig : dttkhi, dttkhk, dttkhj
    {

        public const Double nleyus = 20;

        /// <summary>
        /// Public so that subclasses can reuse it; the opening, centre and right blocks each start
        /// with this 38-byte sequence.
        /// </summary>
        public static byte[] nleyut =
        {
            (byte)92, (byte)0, (byte)0x70, (byte)0, (byte)0x61, (byte)0, (byte)0x72, (byte)0, (byte)0x64, (byte)0, (byte)0x5C, (byte)0, (byte)0x66, (byte)0, (byte)0x30, (byte)0, (byte)0x5C, (byte)0, (byte)0x66, (byte)0, (byte)0x73, (byte)0, (byte)0xFD, (byte)0xFF, (byte)0x32, (byte)0, (byte)0x5C, (byte)0, (byte)0x70, (byte)0, (byte)0x61, (byte)0, (byte)0x72, (byte)0, (byte)0x20, (byte)0, (byte)0, (byte)0,
        };

        /// <summary>
        /// 18-byte closing sequence written by the separator and by both closing blocks.
        /// </summary>
        public static byte[] nleyuu =
        {
            (byte)0x00, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x7D, (byte)0x00, (byte)0x7D, (byte)0x00, (byte)0x0D, (byte)0x00, (byte)0x0A, (byte)0x00
        };

        /// <summary>
        /// 10-byte sequence that ends the centre and right blocks and starts the first closing
        /// block; subclasses also write it directly.
        /// </summary>
        public static byte[] nleyuv =
        {
            (byte)0x7D, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00
        };

        public static byte[] nleyuw =
        {
            (byte)0x7D, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x7D, (byte)0x00, (byte)0x7D, (byte)0x00, (byte)0x7B, (byte)0x00,
        };

        private static byte[] centerParagraph =
        {
    (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x64, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x66, (byte)0x00, (byte)0x73, (byte)0x00, (byte)0x32, (byte)0x00, (byte)0x34, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x71, (byte)0x00, (byte)0x63, (byte)0x00
        };

        private static byte[] headerKeyword =
        {
    (byte)0x5C, (byte)0x00, (byte)0x68, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x64, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x72, (byte)0x00
        };

        private static byte[] headerLeftKeyword =
        {
    (byte)0x5C, (byte)0x00, (byte)0x68, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x64, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x6C, (byte)0x00
        };

        private static byte[] footerKeyword =
        {
    (byte)0x5C, (byte)0x00, (byte)0x66, (byte)0x00, (byte)0x6F, (byte)0x00, (byte)0x6F, (byte)0x00, (byte)0x74, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x72, (byte)0x00
        };

        private static byte[] footerLeftKeyword =
        {
    (byte)0x5C, (byte)0x00, (byte)0x66, (byte)0x00, (byte)0x6F, (byte)0x00, (byte)0x6F, (byte)0x00, (byte)0x74, (byte)0x00, (byte)0x65, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x6C, (byte)0x00
        };

        private static byte[] rightAlign =
        {
    (byte)0x5C, (byte)0x00, (byte)0x71, (byte)0x00, (byte)0x72, (byte)0x00
        };

        private static byte[] paragraphCenter =
        {
    (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x71, (byte)0x00, (byte)0x63, (byte)0x00
        };

        private static byte[] paragraphRight =
        {
    (byte)0x5C, (byte)0x00, (byte)0x70, (byte)0x00, (byte)0x61, (byte)0x00, (byte)0x72, (byte)0x00, (byte)0x5C, (byte)0x00, (byte)0x71, (byte)0x00, (byte)0x72, (byte)0x00
        };

        /// <summary>
        /// The five flags below are all false after construction and are read only by WriteOpening
        /// and WriteSeparator.
        /// </summary>
        private bool includeHeader;
        private bool includeFooterLeft;
        private bool includeFooter;
        private bool includeHeaderLeft;
        private bool includeRightAlign;
        private bool flagOne;
        private bool flagTwo;
        /// <summary>
        /// Writer passed to the frame and used by subclasses for text output; the parameterless and
        /// settings-only subclass constructors leave it null.
        /// </summary>
        protected dttkhx nleyvk;
        /// <summary>
        /// Frame that writes the outer opening and closing around the block body; it holds its own
        /// reference to the writer and settings.
        /// </summary>
        private dttkkg frame;

        /// <summary>
        /// First hook, called between the centre block and the separator.
        /// </summary>
        protected abstract void xucymt(Stream stream);
        /// <summary>
        /// Second hook, called between the right block and the closing blocks.
        /// </summary>
        protected abstract void xucymu(Stream stream);

        protected dttkig(dttkhx writer)
            : this(writer, new dttkkf()) { }

        /// <summary>
        /// The writer is assigned before the frame is built, so the new frame receives the same
        /// writer instance.
        /// </summary>
        protected dttkig(dttkhx writer, dttkkf settings)
            : base("", settings)
        {
            includeHeader = false;
            includeFooterLeft = false;
            includeFooter = false;
            includeHeaderLeft = false;
            includeRightAlign = false;
            flagOne = false;
            flagTwo = false;
            nleyvk = null;
            frame = null;
            nleyvk = writer;
            frame = new dttkkg(nleyvk, settings);
        }

        /// <summary>
        /// Replaces the writer here and in the frame together; setting only nleyvk would leave the
        /// frame writing with the old writer.
        /// </summary>
        public void yslbbg(dttkhx writer)
        {
            nleyvk = writer;
            frame.yslbbg(nleyvk);
        }

        /// <summary>
        /// Writes 64 bytes when all flags are off, then adds each enabled optional sequence in the
        /// fixed order header, footer-left, footer, header-left; for example, includeHeader alone
        /// gives 64 + 14 = 78 bytes.
        /// </summary>
        private void WriteOpening(Stream stream)
        {
            stream.Write(nleyut, 0, nleyut.Length);
            stream.Write(centerParagraph, 0, centerParagraph.Length);
            if (includeHeader)
                stream.Write(headerKeyword, 0, headerKeyword.Length);
            if (includeFooterLeft)
                stream.Write(footerLeftKeyword, 0, footerLeftKeyword.Length);
            if (includeFooter)
                stream.Write(footerKeyword, 0, footerKeyword.Length);
            if (includeHeaderLeft)
                stream.Write(headerLeftKeyword, 0, headerLeftKeyword.Length);
        }

        /// <summary>
        /// Always 62 bytes: 38 + 14 + 10.
        /// </summary>
        private void WriteCenterSection(Stream stream)
        {
            stream.Write(nleyut, 0, nleyut.Length);
            stream.Write(paragraphCenter, 0, paragraphCenter.Length);
            stream.Write(nleyuv, 0, nleyuv.Length);
        }

        /// <summary>
        /// Writes 18 bytes, or 34 when includeRightAlign is set, because the extra 10-byte and
        /// 6-byte sequences come before the closing sequence.
        /// </summary>
        private void WriteSeparator(Stream stream)
        {
            if (includeRightAlign)
            {
                stream.Write(nleyuv, 0, nleyuv.Length);
                stream.Write(rightAlign, 0, rightAlign.Length);
            }
            stream.Write(nleyuu, 0, nleyuu.Length);
        }

        /// <summary>
        /// Always 62 bytes, with the same layout as the centre block but a different middle
        /// sequence.
        /// </summary>
        private void WriteRightSection(Stream stream)
        {
            stream.Write(nleyut, 0, nleyut.Length);
            stream.Write(paragraphRight, 0, paragraphRight.Length);
            stream.Write(nleyuv, 0, nleyuv.Length);
        }

        /// <summary>
        /// Writes 28 bytes (10 + 18); WriteBlockEnd then adds another 18-byte closing sequence.
        /// </summary>
        private void WriteSectionEnd(Stream stream)
        {
            stream.Write(nleyuv, 0, nleyuv.Length);
            stream.Write(nleyuu, 0, nleyuu.Length);
        }

        private void WriteBlockEnd(Stream stream)
        {
            stream.Write(nleyuu, 0, nleyuu.Length);
        }

        /// <summary>
        /// With all flags off and empty hooks, the body between the frame calls is 64 + 62 + 18 +
        /// 62 + 28 + 18 = 252 bytes. The order of the calls fixes the layout, so reordering them
        /// changes the output.
        /// </summary>
        public virtual void yslbbf(Stream stream)
        {
            frame.tubjbo(stream);
            WriteOpening(stream);
            WriteCenterSection(stream);
            xucymt(stream);
            WriteSeparator(stream);
            WriteRightSection(stream);
            xucymu(stream);
            WriteSectionEnd(stream);
            WriteBlockEnd(stream);
            frame.tubjbp(stream);
        }

        /// <summary>
        /// Each overloaded pair reads and sets one flag; the value takes effect the next time
        /// yslbbf runs.
        /// </summary>
        public Boolean wduquk()
        {
            return includeRightAlign;
        }
        public void wduquk(Boolean value)
        {
            includeRightAlign = value;
        }
        public Boolean wduqul()
        {
            return includeHeader;
        }
        public void wduqul(Boolean value)
        {
            includeHeader = value;
        }
        public Boolean wduqum()
        {
            return includeFooterLeft;
        }
        public void wduqum(Boolean value)
        {
            includeFooterLeft = value;
        }
        public Boolean wduqun()
        {
            return includeFooter;
        }
        public void wduqun(Boolean value)
        {
            includeFooter = value;
        }
        public Boolean wduquo()
        {
            return includeHeaderLeft;
        }
        public void wduquo(Boolean value)
        {
            includeHeaderLeft = value;
        }
        /// <summary>
        /// flagOne and flagTwo are only stored and returned here; yslbbf does not read them.
        /// </summary>
        public void yslbbh(Boolean value)
        {
            flagOne = value;
        }
        public Boolean wduqup()
        {
            return flagOne;
        }
        public void yslbbi(Boolean value)
        {
            flagTwo = value;
        }
        public Boolean wduquq()
        {
            return flagTwo;
        }
        /// <summary>
        /// Returns false for every subclass in this file, since none of them overrides it.
        /// </summary>
        public override Boolean wduqur()
        {
            return false;
        }
        /// <summary>
        /// Rebuilds the frame with the new settings and the current writer, so the frame never
        /// keeps the settings it had before.
        /// </summary>
        public override dttkkf wunndo
        {
            set
            {
                base.wunndo = value;
                frame = new dttkkg(nleyvk, value);
            }
        }
    }

    /// <summary>
    /// Writes a text block in the first hook and a nested block in the second, so the nested output
    /// sits between the right block and the closing blocks.
    /// </summary>
    internal class dttkih : dttkig
    {

        private string text = "";
        private dttkiu body = null;

        private static byte[] blockStart = {
0x7B, 0x00, 0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00
};

        /// <summary>
        /// The cast throws InvalidCastException when block is not a dttklt, and then no instance is
        /// created.
        /// </summary>
        public dttkih(dttkhx writer, dttklu block)
            : base(writer)
        {
            text = block.wqbagz;
            // The nested object shares this instance's writer, but yslbbg later replaces only the
            // outer writer and frame, not this one's.
            body = new dttkiu(writer, (dttklt)block);
        }
        protected override void xucymt(Stream stream)
        {
            stream.Write(blockStart, 0, blockStart.Length);
            stream.Write(dttkig.nleyuv, 0, dttkig.nleyuv.Length);
            // Writes the stored text with the writer after two fixed sequences; the two true
            // arguments are passed unchanged.
            nleyvk.uerovn(stream, text, true, true);
        }

        protected override void xucymu(Stream stream)
        {
            body.yslbbf(stream);
        }
    }

    /// <summary>
    /// Writes a fixed 14-byte sequence in the first hook and nothing in the second.
    /// </summary>
    internal class dttkii : dttkig
    {

        private static byte[] emptyBlock = {
0x7D, 0x00, 0x00, 0x00, 0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00, 0x7D, 0x00
};

        /// <summary>
        /// The null writer is passed to the frame as well, so yslbbg must supply a writer before
        /// the frame needs one.
        /// </summary>
        public dttkii()
            : base((dttkhx)null) { }
        public dttkii(dttkkf settings)
            : base((dttkhx)null, settings) { }
        public dttkii(dttkhx writer)
            : base(writer) { }
        public dttkii(dttkhx writer, dttkkf settings)
            : base(writer, settings) { }
        protected override void xucymt(Stream stream)
        {
            stream.Write(emptyBlock, 0, emptyBlock.Length);
        }
        protected override void xucymu(Stream stream) { }
    }

    /// <summary>
    /// Writes a fixed byte sequence in the first hook and the text passed to the constructor in the
    /// second.
    /// </summary>
    internal class dttkij : dttkig
    {
        private const string tocFieldCode = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        private string tableOfContents = "";

        /// <summary>
        /// The writer starts as null, so yslbbg must be called before yslbbf reaches the call in
        /// xucymu.
        /// </summary>
        public dttkij(string tableOfContents)
            : base((dttkhx)null, new dttkkf())
        {
            this.tableOfContents = tableOfContents;
        }
        protected override void xucymt(Stream stream)
        {
            // A new array is allocated on each call, unlike the static arrays in the other
            // classes.
            byte[] fieldStart = {
0x7B, 0x00, 0x5C, 0x00, 0x66, 0x00, 0x69, 0x00, 0x65, 0x00, 0x6C, 0x00, 0x64, 0x00, 0x20, 0x00,
0x54, 0x00, 0x4F, 0x00, 0x43, 0x00
                                            };
            stream.Write(fieldStart, 0, fieldStart.Length);
        }
        protected override void xucymu(Stream stream)
        {
            nleyvk.uerovn(stream, tableOfContents, true, true);
        }
    }

    /// <summary>
    /// Overrides yslbbf entirely, so neither the frame calls, nor the base blocks and flags, nor
    /// its own empty hooks take part in its output.
    /// </summary>
    internal class dttkik : dttkig
    {
        /// <summary>
        /// 30 bytes written first; the first 22 match the local sequence in dttkij.
        /// </summary>
        private static byte[] fieldStart = {
0x7B, 0x00, 0x5C, 0x00, 0x66, 0x00, 0x69, 0x00, 0x65, 0x00, 0x6C, 0x00, 0x64, 0x00, 0x20, 0x00,
0x54, 0x00, 0x4F, 0x00, 0x43, 0x00,
0x7D, 0x00, 0x7D, 0x00, 0x0A, 0x00, 0x00, 0x00
};

        private static byte[] heading = {
0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00, 0x5C, 0x00, 0x71, 0x00, 0x7B, 0x00, 0x66, 0x00, 0x73, 0x00,
0x32, 0x00, 0x38, 0x00, 0x7D, 0x00, 0x7B, 0x00, 0x5C, 0x00, 0x62, 0x00, 0x20, 0x00, 0x5C, 0x00, 0x75, 0x00,
0x6C, 0x00, 0x20, 0x00, 0x5C, 0x00, 0x63, 0x00, 0x62, 0x00, 0x70, 0x00, 0x61, 0x00, 0x74, 0x00, 0x74, 0x00,
0x65, 0x00, 0x72, 0x00, 0x6E, 0x00, 0x73, 0x00, 0x20, 0x00, 0x49, 0x00, 0x6E, 0x00, 0x74, 0x00, 0x72, 0x00,
0x6F, 0x00, 0x64, 0x00, 0x75, 0x00, 0x63, 0x00, 0x74, 0x00, 0x69, 0x00, 0x6F, 0x00, 0x6E, 0x00, 0x7D, 0x00,
0x00, 0x00 };

        /// <summary>
        /// Identical to heading except for two extra bytes before its final zero pair.
        /// </summary>
        private static byte[] headingLine = {
0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00, 0x5C, 0x00, 0x71, 0x00, 0x7B, 0x00, 0x66, 0x00, 0x73, 0x00,
0x32, 0x00, 0x38, 0x00, 0x7D, 0x00, 0x7B, 0x00, 0x5C, 0x00, 0x62, 0x00, 0x20, 0x00, 0x5C, 0x00, 0x75, 0x00,
0x6C, 0x00, 0x20, 0x00, 0x5C, 0x00, 0x63, 0x00, 0x62, 0x00, 0x70, 0x00, 0x61, 0x00, 0x74, 0x00, 0x74, 0x00,
0x65, 0x00, 0x72, 0x00, 0x6E, 0x00, 0x73, 0x00, 0x20, 0x00, 0x49, 0x00, 0x6E, 0x00, 0x74, 0x00, 0x72, 0x00,
0x6F, 0x00, 0x64, 0x00, 0x75, 0x00, 0x63, 0x00, 0x74, 0x00, 0x69, 0x00, 0x6F, 0x00, 0x6E, 0x00, 0x7D, 0x00,
0x0A, 0x00, 0x00, 0x00 };

        private static byte[] plainParagraph = {
0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00, 0x00, 0x00 };

        private string fieldCode;
        private Boolean showHeading;

        /// <summary>
        /// A null argument leaves fieldCode null, and yslbbf then passes that null to the writer.
        /// </summary>
        public dttkik(string tableOfContentsFieldCode)
            : base((dttkhx)null, new dttkkf())
        {
            if (tableOfContentsFieldCode != null)
                fieldCode = tableOfContentsFieldCode;
        }
        /// <summary>
        /// Writes a fixed prefix, a heading or plain line chosen by showHeading, the field code
        /// with its last flag false, and the closing sequence, and ends with heading whatever
        /// showHeading is. The writer is null until yslbbg sets one.
        /// </summary>
        public override void yslbbf(Stream stream)
        {
            stream.Write(fieldStart, 0, fieldStart.Length);
            stream.Write(dttkig.nleyut, 0, dttkig.nleyut.Length);
            // showHeading is false unless oqgjch sets it, so the 10-byte plainParagraph is the
            // default.
            if (showHeading)
                stream.Write(headingLine, 0, headingLine.Length);
            else
                stream.Write(plainParagraph, 0, plainParagraph.Length);
            stream.Write(dttkig.nleyuv, 0, dttkig.nleyuv.Length);
            nleyvk.uerovn(stream, fieldCode, true, false);
            stream.Write(dttkig.nleyuu, 0, dttkig.nleyuu.Length);
            stream.Write(heading, 0, heading.Length);
        }
        public void oqgjch(Boolean value) { this.showHeading = value; }

        protected override void xucymt(Stream stream)
        {
        }

        protected override void xucymu(Stream stream)
        {
        }
    }

    /// <summary>
    /// Writes a fixed 8-byte sequence in the first hook and a two-byte unit in the second.
    /// </summary>
    internal class dttkil : dttkig
    {
        public dttkil()
            : base((dttkhx)null) { }
        public dttkil(dttkkf settings)
            : base((dttkhx)null, settings) { }
        public dttkil(dttkhx writer)
            : base(writer) { }
        public dttkil(dttkhx writer, dttkkf settings)
            : base(writer, settings) { }

        private static byte[] paragraph = {0x5C, 0x00, 0x70, 0x00, 0x61, 0x00, 0x72, 0x00};

        protected override void xucymt(Stream stream)
        {
            stream.Write(paragraph, 0, paragraph.Length);
        }
        protected override void xucymu(Stream stream)
        {
            byte[] mark;
            // The new array is zero-filled, so only the first byte is set and the second stays
            // zero.
            byte[] character = new byte[2];
            character[0] = (byte)0x67;
            mark = character;
            stream.Write(mark, 0, mark.Length);
        }
    }
}
