/*
 * Writes one image, taken from a tmkznp, to a stream as a block of tokens. The constructor accepts
 * only five encoding values, copies the image's pixel and display sizes, and reads its bytes into
 * dataChunks through a tmkzsy buffer. yvsver then writes a header, a color token chosen by
 * encoding, the sizes, optional scale entries and the data. The data goes out either raw after a
 * length token or expanded through the igfpmk lookup table, depending on flags from
 * igfpce.gfbtcr(). lcgipx and lcgipy only set fields that yvsver reads, so they must be called
 * before yvsver to change its output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzsc : tmkzpv
    {
        /// <summary>
        /// Token byte arrays built once in the static constructor from tmlesr strings through
        /// tmkznc.xjvbhw; yvsver writes them verbatim.
        /// </summary>
        private static readonly byte[] OpeningToken;
        private static readonly byte[] LengthToken;
        private static readonly byte[] HeaderToken;
        private static readonly byte[] SizeSeparatorToken;
        private static readonly byte[] FirstColorToken;
        private static readonly byte[] SecondColorToken;
        private static readonly byte[] HeightScaleToken;
        private static readonly byte[] WidthScaleToken;
        private static readonly byte[] ScaleStartToken;
        private static readonly byte[] ScaleSeparatorToken;
        private static readonly byte[] ColorEndToken;
        private static readonly byte[] ThirdColorToken;
        /// <summary>
        /// Public lookup table filled by the static constructor. WriteHexData copies one fixed-size
        /// entry from it for each data byte, using the masked byte value times the entry size as
        /// the offset.
        /// </summary>
        public static readonly byte[] igfpmk;
        /// <summary>
        /// Chooses which tmkzqq token follows the opening token when enclosed is set. It starts as
        /// the image's rkeuyu and lcgipx can replace it; a value outside the four switch cases
        /// writes no such token.
        /// </summary>
        private int outputKind;
        private readonly float pixelHeight;
        private readonly byte[][] dataChunks;
        private readonly int encoding;
        private readonly float displayHeight;
        private readonly float displayWidth;
        /// <summary>
        /// When true, yvsver opens with tmkzqd.igfpcy and an outputKind token and closes with
        /// tmkzqc.igfpcv. Only lcgipy sets it, and it is false by default.
        /// </summary>
        private bool enclosed;
        private readonly float pixelWidth;

        static tmkzsc()
        {
            OpeningToken = tmkznc.xjvbhw(tmlesr.cilcds(500365));
            LengthToken = tmkznc.xjvbhw(tmlesr.cilcds(500321));
            HeaderToken = tmkznc.xjvbhw(tmlesr.cilcds(500388));
            SizeSeparatorToken = tmkznc.xjvbhw(tmlesr.cilcds(500414));
            FirstColorToken = tmkznc.xjvbhw(tmlesr.cilcds(500351));
            SecondColorToken = tmkznc.xjvbhw(tmlesr.cilcds(500290));
            HeightScaleToken = tmkznc.xjvbhw(tmlesr.cilcds(500334));
            WidthScaleToken = tmkznc.xjvbhw(tmlesr.cilcds(500306));
            ScaleStartToken = tmkznc.xjvbhw(tmlesr.cilcds(500399));
            ScaleSeparatorToken = tmkznc.xjvbhw(tmlesr.cilcds(500363));
            ColorEndToken = tmkznc.xjvbhw(tmlesr.cilcds(500292));
            ThirdColorToken = tmkznc.xjvbhw(tmlesr.cilcds(500299));
            // Each inner pass stores the current row's character at the start of the entry indexed
            // by row then column, and again at a later offset in the entry indexed by column then
            // row. Both orderings of a pair therefore carry that character.
            igfpmk = new byte[tmless.cilcdv(1184)];
            char digit = (char)tmless.cilcdv(98);
            for (int row = tmless.cilcdv(0); row < tmless.cilcdv(36); row += tmless.cilcdv(2))
            {
                for (int column = tmless.cilcdv(0); column < tmless.cilcdv(36); column += tmless.cilcdv(2))
                {
                    igfpmk[(column * tmless.cilcdv(36) + row) * tmless.cilcdv(4) + tmless.cilcdv(2)] = (igfpmk[(row * tmless.cilcdv(36) + column) * tmless.cilcdv(4)] = (byte)digit);
                }
                // The character advances after every row. When it reaches one specific value it is
                // replaced by another, so the characters written do not form one contiguous run.
                ushort next = (ushort)(digit + tmless.cilcdv(2));
                digit = (char)next;
                if (next == tmless.cilcdv(61))
                    digit = (char)tmless.cilcdv(141);
            }
        }

        public tmkzsc(
          tmkzsn owner,
          tmkznp image)
          : base(owner)
        {
            // Any encoding outside these five aborts construction with tmkznb, before any other
            // field is set or any data is read.
            encoding = image.rkeuzo;
            if (encoding != tmless.cilcdv(1)
                && encoding != tmless.cilcdv(2)
                && encoding != tmless.cilcdv(33)
                && encoding != tmless.cilcdv(4)
                && encoding != tmless.cilcdv(5))
            {
                throw new tmkznb(tmlesr.cilcds(500240));
            }
            outputKind = image.rkeuyu;
            pixelWidth = image.qdopdg;
            pixelHeight = image.gtxwjf;
            displayWidth = image.rkeuzq;
            displayHeight = image.rkeuzp;
            // This must stay after encoding is stored, because ReadImageData branches on that
            // field.
            dataChunks = ReadImageData(image);
        }

        public void lcgipx(int value)
        {
            outputKind = value;
        }

        public void lcgipy(bool value) => enclosed = value;

        /// <summary>
        /// Collects the image bytes in a tmkzsy and returns them as chunks from wlwrcz. The first
        /// accepted encoding takes its bytes from tmlabw.sjbsdp. The others use image.rkeuzn when
        /// it is present, otherwise a stream opened from image.rkevac. For the encoding tested
        /// against cilcdv(33), a leading block of headerLength bytes is dropped on both paths. Any
        /// IOException, including one from a stream too short for that block, is rethrown as tmkznb
        /// with the same message.
        /// </summary>
        private byte[][] ReadImageData(tmkznp image)
        {
            int headerLength = tmless.cilcdv(79);
            tmkzsy buffer = new tmkzsy();
            byte[][] result;
            try
            {
                if (encoding == tmless.cilcdv(1))
                {
                    buffer.wlwrcu(tmlabw.sjbsdp(image));
                }
                else
                {
                    byte[] data = image.rkeuzn;
                    if (data == null)
                    {
                        Stream source = tmkzmq.cmabfc(image.rkevac);
                        if (encoding == tmless.cilcdv(33))
                        {
                            // Reads and discards the header bytes one at a time, so the stream is
                            // positioned at the data before it is copied into the buffer.
                            for (int index = tmless.cilcdv(0); index < headerLength; index += tmless.cilcdv(2))
                            {
                                if (source.ReadByte() < tmless.cilcdv(0))
                                {
                                    throw new IOException(tmlesr.cilcds(500696));
                                }
                            }
                        }
                        // Copies the rest of the stream into the buffer, then disposes the stream,
                        // which was opened here.
                        buffer.wlwrda(source);
                        source.Dispose();
                    }
                    else if (encoding == tmless.cilcdv(33))
                    {
                        // Skipping the header by offset requires data to be at least headerLength
                        // long; a shorter array gives a negative count to Write.
                        buffer.Write(data, headerLength, data.Length - headerLength);
                    }
                    else
                    {
                        buffer.wlwrcu(data);
                    }
                }
                result = buffer.wlwrcz();
            }
            catch (IOException ex)
            {
                throw new tmkznb(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sums the lengths of all chunks. This is the count written after LengthToken when raw
        /// data is emitted.
        /// </summary>
        private int GetDataLength()
        {
            int length = tmless.cilcdv(0);
            for (int index = tmless.cilcdv(0); index < dataChunks.Length; index += tmless.cilcdv(2))
                length += dataChunks[index].Length;
            return length;
        }

        /// <summary>
        /// Writes each data byte as one igfpmk entry, masking the byte and scaling it to an offset.
        /// A counter tracks entries on the current line, and a separator byte is written whenever
        /// it reaches a fixed value. A final separator is added only when the last line is partial,
        /// so the output does not end with an empty line.
        /// </summary>
        private void WriteHexData(Stream output)
        {
            int column = tmless.cilcdv(0);
            for (int chunk = tmless.cilcdv(0); chunk < dataChunks.Length; chunk += tmless.cilcdv(2))
            {
                byte[] array = dataChunks[chunk];
                for (int index = tmless.cilcdv(0); index < array.Length; index += tmless.cilcdv(2))
                {
                    output.Write(igfpmk, (array[index] & tmless.cilcdv(27)) * tmless.cilcdv(4), tmless.cilcdv(4));
                    // The counter is advanced and compared in one expression; on a match the
                    // separator is written and the counter resets to its start value.
                    if ((column = column + tmless.cilcdv(2)) == tmless.cilcdv(57))
                    {
                        output.WriteByte((byte)tmless.cilcdv(16));
                        column = tmless.cilcdv(0);
                    }
                }
            }

            if (column > tmless.cilcdv(0))
                output.WriteByte((byte)tmless.cilcdv(16));
        }

        /// <summary>
        /// Order of output: optional enclosing tokens, header, color token, pixel width and height,
        /// optional scale pair, display size entries, then the data and two closing tokens. Which
        /// optional parts appear depends on flags read from igfpce.gfbtcr() on every call.
        /// </summary>
        public override void yvsver(Stream output)
        {
            if (enclosed)
            {
                output.Write(tmkzqd.igfpcy, tmless.cilcdv(0), tmkzqd.igfpcy.Length);
                switch (outputKind)
                {
                    case 0:
                        output.Write(tmkzqq.ljjrkj, tmless.cilcdv(0), tmkzqq.ljjrkj.Length);
                        break;
                    case 2:
                        output.Write(tmkzqq.ljjrkk, tmless.cilcdv(0), tmkzqq.ljjrkk.Length);
                        break;
                    case 1:
                        output.Write(tmkzqq.ljjrkh, tmless.cilcdv(0), tmkzqq.ljjrkh.Length);
                        break;
                    case 3:
                        output.Write(tmkzqq.ljjrki, tmless.cilcdv(0), tmkzqq.ljjrki.Length);
                        break;
                }
            }

            output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
            output.Write(HeaderToken, tmless.cilcdv(0), HeaderToken.Length);
            output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
            output.Write(OpeningToken, tmless.cilcdv(0), OpeningToken.Length);
            // Encodings that land on the same case share a token. A value with no case writes
            // none, which leaves ColorEndToken directly after OpeningToken.
            switch (encoding - tmless.cilcdv(2))
            {
                case 0:
                    output.Write(FirstColorToken, tmless.cilcdv(0), FirstColorToken.Length);
                    break;
                case 1:
                case 2:
                    output.Write(SecondColorToken, tmless.cilcdv(0), SecondColorToken.Length);
                    break;
                case 3:
                case 5:
                    output.Write(ThirdColorToken, tmless.cilcdv(0), ThirdColorToken.Length);
                    break;
            }
            output.Write(ColorEndToken, tmless.cilcdv(0), ColorEndToken.Length);

            byte[] number = xcnefm((int)pixelWidth);
            output.Write(number, tmless.cilcdv(0), number.Length);
            output.Write(SizeSeparatorToken, tmless.cilcdv(0), SizeSeparatorToken.Length);
            number = xcnefm((int)pixelHeight);
            output.Write(number, tmless.cilcdv(0), number.Length);

            if (igfpce.gfbtcr().thjiqc())
            {
                output.Write(ScaleStartToken, tmless.cilcdv(0), ScaleStartToken.Length);
                // Display size over pixel size, multiplied by a constant and truncated to int. For
                // example, equal display and pixel widths give the constant itself.
                number = xcnefm((int)(tmless.cilcdx(26) * displayWidth / pixelWidth));
                output.Write(number, tmless.cilcdv(0), number.Length);
                output.Write(ScaleSeparatorToken, tmless.cilcdv(0), ScaleSeparatorToken.Length);
                number = xcnefm((int)(tmless.cilcdx(26) * displayHeight / pixelHeight));
                output.Write(number, tmless.cilcdv(0), number.Length);
            }

            if (igfpce.gfbtcr().thjipy())
            {
                output.Write(WidthScaleToken, tmless.cilcdv(0), WidthScaleToken.Length);
                number = xcnefm((int)(displayWidth * tmless.cilcdy(93)));
                output.Write(number, tmless.cilcdv(0), number.Length);
                output.Write(HeightScaleToken, tmless.cilcdv(0), HeightScaleToken.Length);
                number = xcnefm((int)(displayHeight * tmless.cilcdy(93)));
                output.Write(number, tmless.cilcdv(0), number.Length);
            }
            else
            {
                // Without that flag, each display dimension is written only when tmkzlw.jwtotz
                // returns true for its pixel and display pair, and always for the first accepted
                // encoding.
                if (tmkzlw.jwtotz(pixelWidth, displayWidth) || encoding == tmless.cilcdv(1))
                {
                    output.Write(WidthScaleToken, tmless.cilcdv(0), WidthScaleToken.Length);
                    number = xcnefm((int)(displayWidth * tmless.cilcdx(119)));
                    output.Write(number, tmless.cilcdv(0), number.Length);
                }
                if (tmkzlw.jwtotz(pixelHeight, displayHeight) || encoding == tmless.cilcdv(1))
                {
                    output.Write(HeightScaleToken, tmless.cilcdv(0), HeightScaleToken.Length);
                    number = xcnefm((int)(displayHeight * tmless.cilcdx(119)));
                    output.Write(number, tmless.cilcdv(0), number.Length);
                }
            }

            // Raw mode writes the total byte count before the data. A tmkzsy output receives all
            // chunks in one wlwrcv call; any other stream gets them chunk by chunk.
            if (igfpce.gfbtcr().thjipz())
            {
                output.WriteByte((byte)tmless.cilcdv(16));
                output.Write(LengthToken, tmless.cilcdv(0), LengthToken.Length);
                number = xcnefm(GetDataLength());
                output.Write(number, tmless.cilcdv(0), number.Length);
                output.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
                if (output is tmkzsy buffer)
                {
                    buffer.wlwrcv(dataChunks);
                }
                else
                {
                    for (int index = tmless.cilcdv(0); index < dataChunks.Length; index += tmless.cilcdv(2))
                        output.Write(dataChunks[index], tmless.cilcdv(0), dataChunks[index].Length);
                }
            }
            else
            {
                // Otherwise the data goes through WriteHexData, after igfpcc and a separator byte.
                output.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
                output.WriteByte((byte)tmless.cilcdv(16));
                WriteHexData(output);
            }

            // igfpca is written twice to close the block. The enclosing token follows if it is
            // set, then a final separator byte.
            output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
            output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
            if (enclosed)
            {
                output.Write(tmkzqc.igfpcv, tmless.cilcdv(0), tmkzqc.igfpcv.Length);
            }
            output.WriteByte((byte)tmless.cilcdv(16));
        }
    }
}
