/*
 * Parses a segmented image byte stream and reports its resolution and component layout. The quolup
 * method rewinds the source, checks the start marker, and reads the resolution header at the first
 * segment. It then walks the remaining segments with MoveToNextSegment, offering each to
 * ReadComponentHeader and then eemabf. A result is returned only if both kinds of header were
 * seen, and any failure yields null. The second half holds abstract barcode plumbing: a factory
 * that picks a concrete barcode class by code type, plus a holder for drawing parameters.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class seyvgw : seyvha, seyvdo
    {
        /// <summary>
        /// Decides whether the scan continues and moves rnjmpd past the current segment. A false
        /// return ends the loop in quolup, either because the prefix byte does not match or because
        /// the terminating marker was reached. Standalone markers skip only the fixed marker step,
        /// while any other segment also skips its declared length.
        /// </summary>
        private bool MoveToNextSegment(seyvdp reader)
        {
            int segmentLength = reader.pedrvq(seyvvw.vgnykc(6), seyvvw.vgnykc(1) != 0);
            byte prefix = reader.pedrvo(seyvvw.vgnykc(0));
            int marker = reader.pedrvo(seyvvw.vgnykc(1));
            if (prefix != seyvvw.vgnykc(28))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            if (marker == seyvvw.vgnykc(349))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            if (marker == seyvvw.vgnykc(1) || (marker >= seyvvw.vgnykc(317) && marker <= seyvvw.vgnykc(355)))
            {
                reader.rnjmpd += seyvvw.vgnykc(6);
                return seyvvw.vgnykc(1) != 0;
            }
            // The segment length is read before the skip, so the step covers the whole current
            // segment and lands on the next one.
            reader.rnjmpd += seyvvw.vgnykc(6) + segmentLength;
            return seyvvw.vgnykc(1) != 0;
        }
        /// <summary>
        /// Accepts the segment only if its marker, component count and declared length agree. It
        /// then stores a format enum derived from the count in result.abgawh.tfviot.
        /// </summary>
        private bool ReadComponentHeader(seyvdp reader, seyvdq result)
        {
            if (reader.pedrvq(seyvvw.vgnykc(0), seyvvw.vgnykc(1) != 0) != seyvvw.vgnykc(4748))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            int components = reader.pedrvo(seyvvw.vgnykc(2));
            if (components < seyvvw.vgnykc(1))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            if (components > seyvvw.vgnykc(2))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // One count inside the accepted range is still rejected here.
            if (components == seyvvw.vgnykc(6))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // The declared length must equal a fixed base plus a fixed per-component size times
            // the count, so a truncated or padded header fails.
            if (reader.pedrvq(seyvvw.vgnykc(6), seyvvw.vgnykc(1) != 0) != seyvvw.vgnykc(5) + seyvvw.vgnykc(6) * components)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // One count maps to one format value, a second count to another, and every other
            // accepted count falls through to the third value.
            int format = components == seyvvw.vgnykc(7) ? seyvvw.vgnykc(0) : (components == seyvvw.vgnykc(1) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(6));
            result.abgawh.tfviot = (seyvdr.wenaxh)format;
            return seyvvw.vgnykc(1) != 0;
        }
        /// <summary>
        /// Reads at offset zero of the current position, so quolup must reset rnjmpd first.
        /// </summary>
        private bool HasStartMarker(seyvdp reader)
        {
            return reader.pedrvq(seyvvw.vgnykc(0), seyvvw.vgnykc(1) != 0) == seyvvw.vgnykc(4749);
        }
        /// <summary>
        /// Validates the marker, an identifier value and a minimum segment length before reading
        /// the density fields. It leaves rnjmpd unchanged, so the first MoveToNextSegment call in
        /// quolup skips this header.
        /// </summary>
        private bool ReadResolutionHeader(seyvdp reader, seyvdq result)
        {
            if (reader.pedrvq(seyvvw.vgnykc(0), seyvvw.vgnykc(1) != 0) != seyvvw.vgnykc(4754))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            if ((int)reader.pedrvp(seyvvw.vgnykc(2), seyvvw.vgnykc(1) != 0) != seyvvw.vgnykc(4755))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            if (reader.pedrvq(seyvvw.vgnykc(6), seyvvw.vgnykc(1) != 0) < seyvvw.vgnykc(37))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // This value is read and discarded.
            reader.pedrvq(seyvvw.vgnykc(34), seyvvw.vgnykc(1) != 0);
            int units = reader.pedrvo(seyvvw.vgnykc(4));
            int horizontal = reader.pedrvq(seyvvw.vgnykc(73), seyvvw.vgnykc(1) != 0);
            int vertical = reader.pedrvq(seyvvw.vgnykc(75), seyvvw.vgnykc(1) != 0);
            // The units value picks which pair of resolution fields is filled. A units value
            // outside 0 to 2 sets nothing but still reports success.
            switch (units)
            {
                case 0:
                    result.abgawh.tfvioq = horizontal;
                    result.abgawh.tfviou = vertical;
                    break;
                case 1:
                    result.abgawh.tfvior = horizontal;
                    result.abgawh.tfviov = vertical;
                    break;
                case 2:
                    // The third unit kind is scaled by a constant factor before it is stored.
                    result.abgawh.tfvios = horizontal * seyvvw.vgnykc(48);
                    result.abgawh.tfviow = vertical * seyvvw.vgnykc(48);
                    break;
            }
            return seyvvw.vgnykc(1) != 0;
        }
        /// <summary>
        /// Swallows every exception and returns null, so malformed or truncated input never throws
        /// to the caller.
        /// </summary>
        public seyvdq quolup(seyvdp source, seyuuw context)
        {
            try
            {
                source.rnjmpd = seyvvw.vgnykc(0);
                if (!HasStartMarker(source))
                {
                    return null;
                }
                // Steps past the start marker so that the resolution header is read at the new
                // position.
                source.rnjmpd += seyvvw.vgnykc(6);
                // Holds the same array reference and length as the source rather than a copy.
                seyvgz imageData = new seyvgz(source.rnjmpe, source.rnjmpf);
                seyvdq result = new seyvgx(this, imageData, context);
                if (!ReadResolutionHeader(source, result))
                {
                    return null;
                }
                bool hasComponentHeader = seyvvw.vgnykc(0) != 0;
                bool hasOtherHeader = seyvvw.vgnykc(0) != 0;
                // Each iteration first skips the segment at the current position and then inspects
                // the one it lands on.
                while (MoveToNextSegment(source))
                {
                    if (ReadComponentHeader(source, result))
                    {
                        hasComponentHeader = seyvvw.vgnykc(1) != 0;
                    }
                    else if (eemabf(source, result))
                    {
                        hasOtherHeader = seyvvw.vgnykc(1) != 0;
                    }
                }
                // The non-short-circuit & still requires both flags to be true.
                if (hasComponentHeader & hasOtherHeader)
                {
                    return result;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
    /// <summary>
    /// Result type created by quolup, which supplies a seyvgz as its image data.
    /// </summary>
    internal sealed class seyvgx : seyvdq
    {
        public seyvgx(seyvdo importer, seyvgz imageData, seyuuw context) : base(importer, imageData, context)
        {
        }
        internal override seyvdt srduql()
        {
            // Relies on jeutsr being the seyvgz passed to the constructor, since the cast throws
            // for any other type.
            seyvgz imageData = (seyvgz)jeutsr;
            return new seyvgy
            {
                ctcynk = imageData.gvplox,
                ctcynl = imageData.gvploy
            };
        }
    }
    /// <summary>
    /// Mutable pair of the byte array and its length, filled by seyvgx.srduql.
    /// </summary>
    internal sealed class seyvgy : seyvdt
    {
        private byte[] data;
        private int length;
        public byte[] ctcynk
        {
            get
            {
                return data;
            }
            internal set
            {
                data = value;
            }
        }
        public int ctcynl
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
    }
    /// <summary>
    /// Immutable pair of the byte array and its length, captured from the source in quolup.
    /// </summary>
    internal sealed class seyvgz : seyvds
    {
        private readonly byte[] data;
        private readonly int length;
        public seyvgz(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }
        public byte[] gvplox
        {
            get
            {
                return data;
            }
        }
        public int gvploy
        {
            get
            {
                return length;
            }
        }
    }
    /// <summary>
    /// Empty marker base, used here only as the base class of seyvgw.
    /// </summary>
    internal abstract class seyvha
    {
    }
    internal abstract class seyvhb : seyvhg
    {
        private int count;
        private char startCharacter;
        private char endCharacter;
        private seyvhn location;
        private bool enabled;
        /// <summary>
        /// Each concrete barcode implements its own drawing at the given position with the given
        /// graphics, brush and font.
        /// </summary>
        protected internal abstract void xfdfyd(seyvfs graphics, seyvfd brush, seyvfj font, PdfSharp.Drawing.XPoint position);
        public seyvhb(string text, PdfSharp.Drawing.XSize size, seyvhl direction) : base(text, size, direction)
        {
            // The constructor passes these values to the base and then assigns them again through
            // inherited members.
            lktxtp = text;
            lktxto = size;
            lktxtn = direction;
        }
        /// <summary>
        /// Checks the preconditions before drawing: it throws if the text is null or the size is
        /// empty. An empty string passes.
        /// </summary>
        internal virtual void dmjnrh(seyvhc info)
        {
            string text = lktxtp;
            if (text == null)
            {
                throw new InvalidOperationException(seyvhd.hgfbxm);
            }
            if (lktxto.IsEmpty)
            {
                throw new InvalidOperationException(seyvhd.hgfbxq);
            }
        }
        /// <summary>
        /// The convenience overloads all delegate to dmjnrf and default the missing text, size and
        /// direction.
        /// </summary>
        public static seyvhb dmjnrc(PdfSharp.Drawing.BarCodes.CodeType type)
        {
            return dmjnrf(type, string.Empty, PdfSharp.Drawing.XSize.Empty, default(seyvhl));
        }
        public static seyvhb dmjnrd(PdfSharp.Drawing.BarCodes.CodeType type, string text)
        {
            return dmjnrf(type, text, PdfSharp.Drawing.XSize.Empty, default(seyvhl));
        }
        public static seyvhb dmjnre(PdfSharp.Drawing.BarCodes.CodeType type, string text, PdfSharp.Drawing.XSize size)
        {
            return dmjnrf(type, text, size, default(seyvhl));
        }
        /// <summary>
        /// Only two code types are supported. Code2of5Interleaved builds seyvhe, the type matching
        /// the constant builds seyvhf, and any other type throws InvalidEnumArgumentException.
        /// </summary>
        public static seyvhb dmjnrf(PdfSharp.Drawing.BarCodes.CodeType type, string text, PdfSharp.Drawing.XSize size, seyvhl direction)
        {
            if (type == PdfSharp.Drawing.BarCodes.CodeType.Code2of5Interleaved)
            {
                return new seyvhe(text, size, direction);
            }
            if ((int)type == seyvvw.vgnykc(1))
            {
                return new seyvhf(text, size, direction);
            }
            throw new System.ComponentModel.InvalidEnumArgumentException(seyvvz.vgnykm("\uE89B\uE896\uE89F\uE88A", 59631), (int)type, typeof(PdfSharp.Drawing.BarCodes.CodeType));
        }
        public int wjhcsq
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }
        public char wjhcsr
        {
            get
            {
                return startCharacter;
            }
            set
            {
                startCharacter = value;
            }
        }
        public char wjhcss
        {
            get
            {
                return endCharacter;
            }
            set
            {
                endCharacter = value;
            }
        }
        public seyvhn wjhcst
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }
        public virtual bool wjhcsu
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
        /// <summary>
        /// The getter always returns the same constant, and the setter ignores its value.
        /// </summary>
        public virtual double xyruxm
        {
            get
            {
                return seyvvw.vgnykf(17);
            }
            set
            {
            }
        }
    }
    /// <summary>
    /// Bundle of drawing parameters handed to dmjnrh. The constructor fills only graphics, brush,
    /// font and position, so the remaining fields keep their default values until set.
    /// </summary>
    internal sealed class seyvhc
    {
        public double ptktog;
        public seyvfd ptktoh;
        public PdfSharp.Drawing.XPoint ptktoi;
        public int ptktoj;
        public seyvfj ptktok;
        public seyvfs ptktol;
        public PdfSharp.Drawing.XPoint ptktom;
        public double ptkton;
        public seyvhc(seyvfs graphics, seyvfd brush, seyvfj font, PdfSharp.Drawing.XPoint position)
        {
            ptktol = graphics;
            ptktoh = brush;
            ptktok = font;
            ptktom = position;
        }
    }
}
