/*
 * Serializes elements into a stream as nested, marker-delimited segments. An abstract base writes
 * an opening marker, a header and optional flag markers. It then writes an instruction segment
 * whose body subclasses supply through xjjiwu, then a result segment whose body comes from xjjiwv,
 * then closing markers. The fieldWriter (lvmszb) brackets this output with a call before and a
 * call after, and is rebuilt whenever the settings or the document change. Subclasses differ
 * mainly in the two body hooks; lvmtax replaces the whole sequence with its own layout, and lvmtaz
 * writes nothing from ytbnwn but offers a separate ytbnwo.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the document reference and the flag state shared by subclasses, while ytbnwn fixes the
    /// write order so subclasses fill only the two abstract body hooks.
    /// </summary>
    internal abstract class lvmtau : lvmsvm, lvmsyf, lvmswi
    {
        public const double jhbjel = 20;
        /// <summary>
        /// These one-byte markers drive ytbnwn: jhbjep goes before each header, jhbjeo between a
        /// header and its body, and jhbjem after each segment; lvmtax reuses them directly.
        /// </summary>
        public static readonly byte[] jhbjem = { (byte)lvmxrj.dykfqh(49) };
        public static readonly byte[] jhbjen = { (byte)lvmxrj.dykfqh(45) };
        public static readonly byte[] jhbjeo = { (byte)lvmxrj.dykfqh(36) };
        public static readonly byte[] jhbjep = { (byte)lvmxrj.dykfqh(47) };
        /// <summary>
        /// Document handed to the field writer and used by subclasses to encode text; constructors
        /// that pass null leave it unset until ytbnwl is called.
        /// </summary>
        protected lvmtba jhbjeq;
        /// <summary>
        /// Byte sequences are built once per type from lvmxri.dykfqh ids through lvmsvp.bkwyji;
        /// each flag marker is written only when its matching bool is set.
        /// </summary>
        private static readonly byte[] instructionTrailer = lvmsvp.bkwyji(lvmxri.dykfqh(311534));
        private static readonly byte[] fieldHeader = lvmsvp.bkwyji(lvmxri.dykfqh(311303));
        private static readonly byte[] dirtyMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311342));
        private static readonly byte[] editedMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311324));
        private static readonly byte[] instructionHeader = lvmsvp.bkwyji(lvmxri.dykfqh(311346));
        private static readonly byte[] lockedMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311355));
        private static readonly byte[] privateMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311319));
        private static readonly byte[] resultHeader = lvmsvp.bkwyji(lvmxri.dykfqh(311328));
        /// <summary>
        /// All flags start false, so a new instance writes the bare field header with no flag
        /// markers and no instruction trailer.
        /// </summary>
        private bool hasInstructionTrailer;
        private bool isDirty;
        private bool isEdited;
        private bool isLocked;
        private bool isPrivate;
        private lvmszb fieldWriter;
        /// <summary>
        /// These two options are only stored and returned in this class; ytbnwn does not read them.
        /// </summary>
        private bool firstExtraOption;
        private bool secondExtraOption;
        protected abstract void xjjiwu(Stream stream);
        protected abstract void xjjiwv(Stream stream);
        protected lvmtau(lvmtba document) : this(document, new lvmsvs())
        {
        }
        /// <summary>
        /// fieldWriter is built from the same document and settings passed to the base, keeping the
        /// two paired.
        /// </summary>
        protected lvmtau(lvmtba document, lvmsvs settings) : base("", settings)
        {
            jhbjeq = document;
            fieldWriter = new lvmszb(jhbjeq, settings);
        }
        /// <summary>
        /// fieldWriter was built with the old settings, so it is replaced here; the previous writer
        /// is dropped.
        /// </summary>
        public override lvmsvs tpgrae
        {
            set
            {
                base.tpgrae = value;
                fieldWriter = new lvmszb(jhbjeq, value);
            }
        }
        public override bool rdqkiy() => lvmxrj.dykfqh(0) != 0;
        public bool rdqkir() => hasInstructionTrailer;
        public bool rdqkis() => isDirty;
        public bool rdqkit() => isEdited;
        public bool rdqkiu() => isLocked;
        public bool rdqkiv() => isPrivate;
        public bool rdqkiw() => firstExtraOption;
        public bool rdqkix() => secondExtraOption;
        public void rdqkir(bool value) => hasInstructionTrailer = value;
        public void rdqkis(bool value) => isDirty = value;
        public void rdqkit(bool value) => isEdited = value;
        public void rdqkiu(bool value) => isLocked = value;
        public void rdqkiv(bool value) => isPrivate = value;
        public void uwscmy(bool value) => firstExtraOption = value;
        public void uwscmx(bool value) => secondExtraOption = value;
        /// <summary>
        /// Rebinds the document on the existing fieldWriter rather than rebuilding it, so its
        /// settings are kept.
        /// </summary>
        public void ytbnwl(lvmtba document)
        {
            jhbjeq = document;
            fieldWriter.ytbnwl(jhbjeq);
        }
        /// <summary>
        /// Example with only isDirty set and no trailer: prefix, jhbjep, fieldHeader, dirtyMarker,
        /// jhbjep, instructionHeader, jhbjeo, instruction body, jhbjem, jhbjep, resultHeader,
        /// jhbjeo, result body, jhbjeo, jhbjem, jhbjem, suffix. Note that the field start has no
        /// jhbjeo separator.
        /// </summary>
        public virtual void ytbnwn(Stream stream)
        {
            fieldWriter.fqktdk(stream);
            WriteFieldStart(stream);
            WriteInstructionStart(stream);
            xjjiwu(stream);
            WriteInstructionEnd(stream);
            WriteResultStart(stream);
            xjjiwv(stream);
            WriteResultEnd(stream);
            WriteFieldEnd(stream);
            fieldWriter.fqktdl(stream);
        }
        /// <summary>
        /// Flag markers go out in the fixed order dirty, edited, locked, private, whatever order
        /// the setters were called in.
        /// </summary>
        private void WriteFieldStart(Stream stream)
        {
            stream.Write(jhbjep, lvmxrj.dykfqh(0), jhbjep.Length);
            stream.Write(fieldHeader, lvmxrj.dykfqh(0), fieldHeader.Length);
            if (isDirty)
                stream.Write(dirtyMarker, lvmxrj.dykfqh(0), dirtyMarker.Length);
            if (isEdited)
                stream.Write(editedMarker, lvmxrj.dykfqh(0), editedMarker.Length);
            if (isLocked)
                stream.Write(lockedMarker, lvmxrj.dykfqh(0), lockedMarker.Length);
            if (isPrivate)
                stream.Write(privateMarker, lvmxrj.dykfqh(0), privateMarker.Length);
        }
        private void WriteFieldEnd(Stream stream) => stream.Write(jhbjem, lvmxrj.dykfqh(0), jhbjem.Length);
        private void WriteInstructionStart(Stream stream)
        {
            stream.Write(jhbjep, lvmxrj.dykfqh(0), jhbjep.Length);
            stream.Write(instructionHeader, lvmxrj.dykfqh(0), instructionHeader.Length);
            stream.Write(jhbjeo, lvmxrj.dykfqh(0), jhbjeo.Length);
        }
        /// <summary>
        /// The trailer gets its own jhbjeo separator and stays inside the instruction segment,
        /// before the closing jhbjem.
        /// </summary>
        private void WriteInstructionEnd(Stream stream)
        {
            if (hasInstructionTrailer)
            {
                stream.Write(jhbjeo, lvmxrj.dykfqh(0), jhbjeo.Length);
                stream.Write(instructionTrailer, lvmxrj.dykfqh(0), instructionTrailer.Length);
            }
            stream.Write(jhbjem, lvmxrj.dykfqh(0), jhbjem.Length);
        }
        private void WriteResultStart(Stream stream)
        {
            stream.Write(jhbjep, lvmxrj.dykfqh(0), jhbjep.Length);
            stream.Write(resultHeader, lvmxrj.dykfqh(0), resultHeader.Length);
            stream.Write(jhbjeo, lvmxrj.dykfqh(0), jhbjeo.Length);
        }
        /// <summary>
        /// Unlike the instruction end, the result end always writes a jhbjeo before closing.
        /// </summary>
        private void WriteResultEnd(Stream stream)
        {
            stream.Write(jhbjeo, lvmxrj.dykfqh(0), jhbjeo.Length);
            stream.Write(jhbjem, lvmxrj.dykfqh(0), jhbjem.Length);
        }
    }
    /// <summary>
    /// Writes one fixed instruction and leaves the result body empty.
    /// </summary>
    internal class lvmtav : lvmtau
    {
        public lvmtav() : base(null)
        {
        }
        public lvmtav(lvmsvs settings) : base(null, settings)
        {
        }
        public lvmtav(lvmtba document) : base(document)
        {
        }
        public lvmtav(lvmtba document, lvmsvs settings) : base(document, settings)
        {
        }
        protected override void xjjiwu(Stream stream) => stream.Write(instruction, lvmxrj.dykfqh(0), instruction.Length);
        protected override void xjjiwv(Stream stream)
        {
        }
        private static readonly byte[] instruction = lvmsvp.bkwyji(lvmxri.dykfqh(311526));
    }
    /// <summary>
    /// Writes a fixed instruction and passes the constructor text to the document's kukuue as the
    /// result body; the constructor passes null as the document, so ytbnwl must supply one before
    /// writing.
    /// </summary>
    internal class lvmtaw : lvmtau
    {
        private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
        private readonly string text = lvmxri.dykfqh(311549);
        public lvmtaw(string text) : base(null, new lvmsvs()) => this.text = text;
        protected override void xjjiwu(Stream stream)
        {
            byte[] instruction = lvmsvp.bkwyji(lvmxri.dykfqh(311513));
            stream.Write(instruction, lvmxrj.dykfqh(0), instruction.Length);
        }
        protected override void xjjiwv(Stream stream) => jhbjeq.kukuue(stream, text, lvmxrj.dykfqh(1) != 0, lvmxrj.dykfqh(1) != 0);
    }
    /// <summary>
    /// Overrides ytbnwn without calling the base, so fieldWriter, the flags and the trailer setting
    /// have no effect on its output.
    /// </summary>
    internal class lvmtax : lvmtau
    {
        private static readonly byte[] closing = lvmsvp.bkwyji(lvmxri.dykfqh(311458));
        private static readonly byte[] opening = lvmsvp.bkwyji(lvmxri.dykfqh(311473));
        private static readonly byte[] defaultInstruction = lvmsvp.bkwyji(lvmxri.dykfqh(311486));
        private static readonly byte[] alternateInstruction = lvmsvp.bkwyji(lvmxri.dykfqh(311477));
        private readonly string text;
        private bool useAlternateInstruction;
        /// <summary>
        /// A null text is rejected at construction with ArgumentException; the document is null, so
        /// ytbnwl must run before ytbnwn.
        /// </summary>
        public lvmtax(string text) : base(null, new lvmsvs()) => this.text = text ?? throw new ArgumentException(lvmxri.dykfqh(311464));
        public void oiugwb(bool value) => useAlternateInstruction = value;
        /// <summary>
        /// Layout: opening, jhbjep, one of two instructions chosen by oiugwb, jhbjeo, the text
        /// through kukuue, jhbjem, closing; there is no separate result segment. The last kukuue
        /// argument comes from a different expression than in lvmtaw's call.
        /// </summary>
        public override void ytbnwn(Stream stream)
        {
            stream.Write(opening, lvmxrj.dykfqh(0), opening.Length);
            stream.Write(lvmtau.jhbjep, lvmxrj.dykfqh(0), lvmtau.jhbjep.Length);
            if (useAlternateInstruction)
                stream.Write(alternateInstruction, lvmxrj.dykfqh(0), alternateInstruction.Length);
            else
                stream.Write(defaultInstruction, lvmxrj.dykfqh(0), defaultInstruction.Length);
            stream.Write(lvmtau.jhbjeo, lvmxrj.dykfqh(0), lvmtau.jhbjeo.Length);
            jhbjeq.kukuue(stream, text, lvmxrj.dykfqh(1) != 0, lvmxrj.dykfqh(0) != 0);
            stream.Write(lvmtau.jhbjem, lvmxrj.dykfqh(0), lvmtau.jhbjem.Length);
            stream.Write(closing, lvmxrj.dykfqh(0), closing.Length);
        }
        /// <summary>
        /// Both hooks are empty because the overridden ytbnwn never invokes them.
        /// </summary>
        protected override void xjjiwu(Stream stream)
        {
        }
        protected override void xjjiwv(Stream stream)
        {
        }
    }
    /// <summary>
    /// Same instruction-only pattern as lvmtav, but the result body is a single byte built on each
    /// call.
    /// </summary>
    internal class lvmtay : lvmtau
    {
        public lvmtay() : base(null)
        {
        }
        public lvmtay(lvmsvs settings) : base(null, settings)
        {
        }
        public lvmtay(lvmtba document) : base(document)
        {
        }
        public lvmtay(lvmtba document, lvmsvs settings) : base(document, settings)
        {
        }
        protected override void xjjiwu(Stream stream) => stream.Write(instruction, lvmxrj.dykfqh(0), instruction.Length);
        protected override void xjjiwv(Stream stream)
        {
            byte[] marker = { (byte)lvmxrj.dykfqh(103) };
            stream.Write(marker, lvmxrj.dykfqh(0), marker.Length);
        }
        private static readonly byte[] instruction = lvmsvp.bkwyji(lvmxri.dykfqh(311474));
    }
    /// <summary>
    /// Derives from a separate base, not lvmtau; ytbnwn writes nothing, so output comes only
    /// through ytbnwo.
    /// </summary>
    internal class lvmtaz : lvmsyi, lvmsyg, lvmsyf, lvmswi
    {
        private static readonly byte[] header = lvmsvp.bkwyji(lvmxri.dykfqh(311454));
        private static readonly byte[] separator = lvmsvp.bkwyji(lvmxri.dykfqh(311444));
        public lvmtaz(lvmtba document) : base(document)
        {
        }
        public override void ytbnwn(Stream stream)
        {
        }
        /// <summary>
        /// Writes header, the bytes khwdnm returns for its argument, separator, then hands the
        /// stream to gkdnwf.kukuue for the remainder.
        /// </summary>
        public virtual void ytbnwo(Stream stream)
        {
            stream.Write(header, lvmxrj.dykfqh(0), header.Length);
            byte[] name = khwdnm(lvmxrj.dykfqh(42));
            stream.Write(name, lvmxrj.dykfqh(0), name.Length);
            stream.Write(separator, lvmxrj.dykfqh(0), separator.Length);
            gkdnwf.kukuue(stream);
        }
    }
}
