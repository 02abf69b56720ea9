/*
 * Writes one raster image to an output stream as a run of fixed byte tokens, its pixel dimensions,
 * optional scale and size values, and then its sample bytes. The sample bytes go out either raw
 * behind a length prefix or re-encoded through the static table jnqefp in wrapped lines. The
 * constructor checks the source's format, copies its dimensions and loads all sample bytes into
 * memory through ReadImageData before yladgd writes anything. mdjuxi and mdjuxj change the
 * prologue variant and the envelope flag, and they only affect output if called before yladgd.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class RasterImageWriter : xmuxpu
    {
        /// <summary>
        /// This is the argument passed to xmuzqi.dmgoao, not the byte itself; the result, cast to
        /// byte, is written wherever a line break is needed.
        /// </summary>
        private const int LineBreakIndex = 15;

        /// <summary>
        /// These token arrays are filled once by the static constructor and written verbatim by
        /// yladgd in a fixed order.
        /// </summary>
        private static readonly byte[] ImageHeaderToken;
        private static readonly byte[] LengthToken;
        private static readonly byte[] PrologueToken;
        private static readonly byte[] SizeSeparatorToken;
        private static readonly byte[] FirstFormatToken;
        private static readonly byte[] SecondFormatToken;
        private static readonly byte[] HeightToken;
        private static readonly byte[] WidthToken;
        private static readonly byte[] ScaleToken;
        private static readonly byte[] ScaleSeparatorToken;
        private static readonly byte[] FormatEndToken;
        private static readonly byte[] ThirdFormatToken;
        /// <summary>
        /// This is public and shared by every instance. Each entry is a fixed-stride slice, and
        /// WriteHexData copies one slice per input byte.
        /// </summary>
        public static readonly byte[] jnqefp;

        /// <summary>
        /// This starts from the source's alebux value. mdjuxi can replace it, and only the values 0
        /// to 3 select a prologue in yladgd.
        /// </summary>
        private int prologueVariant;
        private readonly float pixelHeight;
        /// <summary>
        /// This holds the whole image payload as it came from the buffer in ReadImageData;
        /// GetDataLength adds up the chunk sizes.
        /// </summary>
        private readonly byte[][] dataChunks;
        private readonly int format;
        private readonly float height;
        private readonly float width;
        /// <summary>
        /// This is false until mdjuxj sets it. When true, yladgd adds both an opening and a closing
        /// envelope around the image.
        /// </summary>
        private bool writeEnvelope;
        private readonly float pixelWidth;

        /// <summary>
        /// The order of token assignments does not matter, but jnqefp must be allocated before the
        /// nested loops write into it.
        /// </summary>
        static RasterImageWriter()
        {
            ImageHeaderToken = xmuxnb.aygais(xmuzql.dmgoay("", 59698));
            PrologueToken = xmuxnb.aygais(xmuzql.dmgoay("", 57747));
            SecondFormatToken = xmuxnb.aygais(xmuzql.dmgoay("", 61731));
            FirstFormatToken = xmuxnb.aygais(xmuzql.dmgoay("", 62714));
            FormatEndToken = xmuxnb.aygais(xmuzql.dmgoay("", 62467));
            jnqefp = new byte[xmuzqi.dmgoao(262)];
            ScaleToken = xmuxnb.aygais(xmuzql.dmgoay("", 60780));
            ScaleSeparatorToken = xmuxnb.aygais(xmuzql.dmgoay("", 59514));
            HeightToken = xmuxnb.aygais(xmuzql.dmgoay("", 62386));
            SizeSeparatorToken = xmuxnb.aygais(xmuzql.dmgoay("", 58858));
            LengthToken = xmuxnb.aygais(xmuzql.dmgoay("", 57622));
            ThirdFormatToken = xmuxnb.aygais(xmuzql.dmgoay("", 59432));
            WidthToken = xmuxnb.aygais(xmuzql.dmgoay("", 58276));

            // The outer index picks one character per step. Each entry indexed (a * N + b) gets
            // a's character in slot 0 and b's character in slot 1, so every pair of indices maps
            // to a two-character slice.
            char digit = (char)xmuzqi.dmgoao(103);
            for (int high = xmuzqi.dmgoao(0); high < xmuzqi.dmgoao(35); high += xmuzqi.dmgoao(1))
            {
                for (int low = xmuzqi.dmgoao(0); low < xmuzqi.dmgoao(35); low += xmuzqi.dmgoao(1))
                {
                    // Both writes use the same character: the first fills slot 1 of every entry
                    // whose second index is high, and the second fills slot 0 of every entry whose
                    // first index is high.
                    jnqefp[(low * xmuzqi.dmgoao(35) + high) * xmuzqi.dmgoao(3) + xmuzqi.dmgoao(1)] = (byte)digit;
                    jnqefp[(high * xmuzqi.dmgoao(35) + low) * xmuzqi.dmgoao(3)] = (byte)digit;
                }
                digit = (char)(digit + xmuzqi.dmgoao(1));
                // When the running character reaches this value, it jumps to another starting
                // value, so the characters used for later indices come from a second range.
                if (digit == xmuzqi.dmgoao(48))
                {
                    digit = (char)xmuzqi.dmgoao(144);
                }
            }
        }

        public RasterImageWriter(xmuxsm document, xmuxno source)
            : base(document)
        {
            // format must be assigned before ReadImageData runs, because that method branches on
            // it to choose where the bytes come from and whether to skip a header.
            format = source.alebvr;
            // Only five format values are accepted. Any other value throws xmuxna before any data
            // is read.
            if (format != xmuzqi.dmgoao(14)
                && format != xmuzqi.dmgoao(1)
                && format != xmuzqi.dmgoao(2)
                && format != xmuzqi.dmgoao(4)
                && format != xmuzqi.dmgoao(3))
            {
                throw new xmuxna(xmuzql.dmgoay("", 59976));
            }
            prologueVariant = source.alebux;
            // All image bytes are read into memory here, so a failure to read surfaces as an
            // xmuxna from the constructor.
            dataChunks = ReadImageData(source);
            width = source.alebvt;
            pixelWidth = source.ttfjrm;
            height = source.alebvs;
            pixelHeight = source.ttfjre;
        }

        /// <summary>
        /// There are three sources: xmuybv.bxvhpe for one format, the source's in-memory byte array
        /// when present, and otherwise a stream opened from alebwf. The bytes end up as the chunk
        /// array returned by the buffer's nlxssa.
        /// </summary>
        private byte[][] ReadImageData(xmuxno source)
        {
            int headerLength = xmuzqi.dmgoao(86);
            xmuxsx buffer = new xmuxsx();
            byte[][] chunks;
            try
            {
                // This format value is the same one later forced to write the width and height
                // tokens in yladgd.
                if (format == xmuzqi.dmgoao(14))
                {
                    buffer.nlxsrv(xmuybv.bxvhpe(source));
                }
                else
                {
                    byte[] data = source.alebvq;
                    if (data != null)
                    {
                        // For this format a fixed-length leading header is dropped. Here it is
                        // dropped by copying from offset headerLength, and in the stream branch by
                        // reading and discarding that many bytes.
                        if (format == xmuzqi.dmgoao(2))
                        {
                            buffer.Write(data, headerLength, data.Length - headerLength);
                        }
                        else
                        {
                            buffer.nlxsrv(data);
                        }
                    }
                    else
                    {
                        Stream input = xmuxmp.jidvkk(source.alebwf);
                        if (format == xmuzqi.dmgoao(2))
                        {
                            for (int skipped = xmuzqi.dmgoao(0); skipped < headerLength; skipped += xmuzqi.dmgoao(1))
                            {
                                // If the stream ends before the header is fully skipped, an
                                // IOException is thrown, which the catch below turns into xmuxna.
                                if (input.ReadByte() < xmuzqi.dmgoao(0))
                                {
                                    throw new IOException(xmuzql.dmgoay("", 60428));
                                }
                            }
                        }
                        // The remaining stream content is copied into the buffer, and the stream
                        // is disposed after the copy.
                        buffer.nlxssb(input);
                        input.Dispose();
                    }
                }
                chunks = buffer.nlxssa();
            }
            catch (IOException e)
            {
                // IOException is rethrown as xmuxna with only its message, so callers see a single
                // exception type for read failures.
                throw new xmuxna(e.Message);
            }
            return chunks;
        }

        /// <summary>
        /// This adds up the chunk lengths for the length prefix in raw mode; for example, chunks of
        /// 4096 and 1000 bytes give 5096.
        /// </summary>
        private int GetDataLength()
        {
            int length = xmuzqi.dmgoao(0);
            for (int i = xmuzqi.dmgoao(0); i < dataChunks.Length; i += xmuzqi.dmgoao(1))
            {
                length += dataChunks[i].Length;
            }
            return length;
        }

        /// <summary>
        /// The column counts input bytes, not output characters. After a fixed count of bytes a
        /// line break is written and the count resets, and a final break is added only if the last
        /// line is partial.
        /// </summary>
        private void WriteHexData(Stream output)
        {
            int column = xmuzqi.dmgoao(0);
            for (int chunk = xmuzqi.dmgoao(0); chunk < dataChunks.Length; chunk += xmuzqi.dmgoao(1))
            {
                byte[] data = dataChunks[chunk];
                for (int i = xmuzqi.dmgoao(0); i < data.Length; i += xmuzqi.dmgoao(1))
                {
                    // The input byte is masked, then multiplied by the table stride to find the
                    // start of its slice, and a fixed-length slice is copied from jnqefp.
                    output.Write(jnqefp, (data[i] & xmuzqi.dmgoao(26)) * xmuzqi.dmgoao(3), xmuzqi.dmgoao(3));
                    column += xmuzqi.dmgoao(1);
                    if (column == xmuzqi.dmgoao(43))
                    {
                        output.WriteByte((byte)xmuzqi.dmgoao(LineBreakIndex));
                        column = xmuzqi.dmgoao(0);
                    }
                }
            }
            if (column > xmuzqi.dmgoao(0))
            {
                output.WriteByte((byte)xmuzqi.dmgoao(LineBreakIndex));
            }
        }

        /// <summary>
        /// The value is converted to bytes by cqkgbn, and those bytes are written unchanged.
        /// </summary>
        private void WriteNumber(Stream output, int value)
        {
            byte[] number = cqkgbn(value);
            output.Write(number, xmuzqi.dmgoao(0), number.Length);
        }

        public void mdjuxi(int variant)
        {
            prologueVariant = variant;
        }

        public void mdjuxj(bool envelope)
        {
            writeEnvelope = envelope;
        }

        public override void yladgd(Stream output)
        {
            if (writeEnvelope)
            {
                output.Write(xmuxqc.jnqdwd, xmuzqi.dmgoao(0), xmuxqc.jnqdwd.Length);
                // The envelope opening is one fixed array followed by a prologue chosen by
                // variant; any variant outside 0 to 3 writes no prologue.
                switch (prologueVariant)
                {
                    case 0:
                        output.Write(xmuxqp.lbkucm, xmuzqi.dmgoao(0), xmuxqp.lbkucm.Length);
                        break;
                    case 1:
                        output.Write(xmuxqp.lbkuck, xmuzqi.dmgoao(0), xmuxqp.lbkuck.Length);
                        break;
                    case 2:
                        output.Write(xmuxqp.lbkucn, xmuzqi.dmgoao(0), xmuxqp.lbkucn.Length);
                        break;
                    case 3:
                        output.Write(xmuxqp.lbkucl, xmuzqi.dmgoao(0), xmuxqp.lbkucl.Length);
                        break;
                }
            }

            output.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
            output.Write(PrologueToken, xmuzqi.dmgoao(0), PrologueToken.Length);
            output.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
            output.Write(ImageHeaderToken, xmuzqi.dmgoao(0), ImageHeaderToken.Length);
            // Subtracting the offset maps format onto these case labels. A format matching no
            // label writes nothing between the header token and FormatEndToken.
            switch (format - xmuzqi.dmgoao(1))
            {
                case 0:
                    output.Write(FirstFormatToken, xmuzqi.dmgoao(0), FirstFormatToken.Length);
                    break;
                case 1:
                case 2:
                    output.Write(SecondFormatToken, xmuzqi.dmgoao(0), SecondFormatToken.Length);
                    break;
                case 3:
                case 5:
                    output.Write(ThirdFormatToken, xmuzqi.dmgoao(0), ThirdFormatToken.Length);
                    break;
            }
            output.Write(FormatEndToken, xmuzqi.dmgoao(0), FormatEndToken.Length);

            // The pixel dimensions are truncated to int, so any fractional part is dropped.
            WriteNumber(output, (int)pixelWidth);
            output.Write(SizeSeparatorToken, xmuzqi.dmgoao(0), SizeSeparatorToken.Length);
            WriteNumber(output, (int)pixelHeight);

            if (jnqdvj.ykidnw().tvqwec())
            {
                output.Write(ScaleToken, xmuzqi.dmgoao(0), ScaleToken.Length);
                // The scale values are constant * width / pixelWidth and constant * height /
                // pixelHeight, truncated to int.
                WriteNumber(output, (int)(xmuzqi.dmgoaq(26) * width / pixelWidth));
                output.Write(ScaleSeparatorToken, xmuzqi.dmgoao(0), ScaleSeparatorToken.Length);
                WriteNumber(output, (int)(xmuzqi.dmgoaq(26) * height / pixelHeight));
            }

            if (jnqdvj.ykidnw().tvqwdy())
            {
                output.Write(WidthToken, xmuzqi.dmgoao(0), WidthToken.Length);
                WriteNumber(output, (int)(width * xmuzqi.dmgoar(94)));
                output.Write(HeightToken, xmuzqi.dmgoao(0), HeightToken.Length);
                WriteNumber(output, (int)(height * xmuzqi.dmgoar(94)));
            }
            else
            {
                // Without the tvqwdy option, each size is written only when xmuxlv.yfmsqv holds
                // for that axis or the format is the one read through xmuybv.bxvhpe.
                if (xmuxlv.yfmsqv(pixelWidth, width) || format == xmuzqi.dmgoao(14))
                {
                    output.Write(WidthToken, xmuzqi.dmgoao(0), WidthToken.Length);
                    WriteNumber(output, (int)(width * xmuzqi.dmgoaq(119)));
                }
                if (xmuxlv.yfmsqv(pixelHeight, height) || format == xmuzqi.dmgoao(14))
                {
                    output.Write(HeightToken, xmuzqi.dmgoao(0), HeightToken.Length);
                    WriteNumber(output, (int)(height * xmuzqi.dmgoaq(119)));
                }
            }

            // In raw mode the byte count is written before jnqdvh, and it must equal the bytes
            // that follow, which is why it is computed from the same dataChunks.
            if (jnqdvj.ykidnw().tvqwdz())
            {
                output.WriteByte((byte)xmuzqi.dmgoao(LineBreakIndex));
                output.Write(LengthToken, xmuzqi.dmgoao(0), LengthToken.Length);
                WriteNumber(output, GetDataLength());
                output.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
                // An xmuxsx destination receives all chunks through nlxsrw in one call. Any other
                // stream gets them one Write at a time.
                xmuxsx chunkedOutput = output as xmuxsx;
                if (chunkedOutput != null)
                {
                    chunkedOutput.nlxsrw(dataChunks);
                }
                else
                {
                    for (int i = xmuzqi.dmgoao(0); i < dataChunks.Length; i += xmuzqi.dmgoao(1))
                    {
                        output.Write(dataChunks[i], xmuzqi.dmgoao(0), dataChunks[i].Length);
                    }
                }
            }
            else
            {
                // In text mode there is no length prefix. jnqdvh and a line break come first, and
                // then the table-encoded lines.
                output.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
                output.WriteByte((byte)xmuzqi.dmgoao(LineBreakIndex));
                WriteHexData(output);
            }

            output.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
            output.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);

            // The closing array is written under the same flag as the opening, so the envelope is
            // either complete or absent.
            if (writeEnvelope)
            {
                output.Write(xmuxqb.jnqdwa, xmuzqi.dmgoao(0), xmuxqb.jnqdwa.Length);
            }
            output.WriteByte((byte)xmuzqi.dmgoao(LineBreakIndex));
        }
    }
}
