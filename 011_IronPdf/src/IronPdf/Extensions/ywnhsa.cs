/*
 * Builds a TrueType font object and serializes it to a stream as PDF dictionary tokens, followed
 * by the embedded font program. The constructor checks the source's kind and reads the font bytes
 * into chunks once. ykvxjw then writes the tokens and numeric values, choosing among them by kind,
 * mode and the flags returned by ldinxb.bmtqbk(). The bytes go out either raw after a length, or
 * expanded through the static lookup table ldiohh. enfxqv and enfxqw change mode and wrapping, so
 * they must be called before ykvxjw to take effect.
 */
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ywnhsa : ywnhpt
    {
        private const int            Reserved = 15;
        private static readonly byte[] TypeFont;
        private static readonly byte[] FontFile2;
        private static readonly byte[] SubtypeTrueType;
        private static readonly byte[] ItalicAngleZero;
        private static readonly byte[] Flags32;
        private static readonly byte[] Flags4;
        private static readonly byte[] ForceBoldFalse;
        private static readonly byte[] ForceBoldTrue;
        private static readonly byte[] FontName;
        private static readonly byte[] Widths;
        private static readonly byte[] MacRomanEncoding;
        private static readonly byte[] Flags34;
        /// <summary>
        /// Lookup table filled once by the static constructor and shared by every instance;
        /// WriteEncodedData copies one fixed-width entry from it for each data byte.
        /// </summary>
        public static readonly byte[] ldiohh;

        /// <summary>
        /// Selects the prefix token written when wrapped is set; it starts from the source and
        /// enfxqv can replace it.
        /// </summary>
        private int   mode;
        private readonly float height;
        /// <summary>
        /// Font bytes as returned by ywnhsw.qupgqt; they are read once in the constructor and
        /// written unchanged on every serialization.
        /// </summary>
        private readonly byte[][] dataChunks;
        /// <summary>
        /// Source kind, validated in the constructor; it selects how ReadData loads bytes and which
        /// flags token ykvxjw writes.
        /// </summary>
        private readonly int      kind;
        private readonly float    verticalSize;
        private readonly float    horizontalSize;
        /// <summary>
        /// False unless enfxqw sets it; when true the output is bracketed by the ldinxv/ldinxs
        /// tokens.
        /// </summary>
        private bool   wrapped;
        private readonly float width;

        /// <summary>
        /// Pre-encodes the fixed token strings and builds ldiohh as a square grid of fixed-width
        /// entries.
        /// </summary>
        static ywnhsa()
        {
            char    character;
            int     row;

            TypeFont = ywnhna.osyctr("/Type /Font");
            FontFile2 = ywnhna.osyctr("/FontFile2 ");
            SubtypeTrueType = ywnhna.osyctr("/Subtype/TrueType");
            ItalicAngleZero = ywnhna.osyctr("/ItalicAngle 0");
            Flags32 = ywnhna.osyctr("/Flags 32");
            Flags4 = ywnhna.osyctr("/Flags 4");
            ForceBoldFalse = ywnhna.osyctr("/ForceBold false");
            ForceBoldTrue = ywnhna.osyctr("/ForceBold true");
            FontName = ywnhna.osyctr("/FontName/");
            Widths = ywnhna.osyctr("/Widths~WIDTHS~");
            MacRomanEncoding = ywnhna.osyctr("/Encoding/MacRomanEncoding");
            Flags34 = ywnhna.osyctr("/Flags 34");
            ldiohh = new byte[ywnjqh.llstbb(310)];
            character = (char)ywnjqh.llstbb(98);
            // Each pass assigns the current character to one row; the paired assignment below
            // writes it as the first byte of every entry in that row and as the second byte of
            // every entry in the matching column, so entry (r, c) starts with the characters of r
            // then c.
            for (row = 0; row < ywnjqh.llstbb(37); row++)
            {
                int column;

                for (column = 0; column < ywnjqh.llstbb(37); column++)
                    ldiohh[(row * ywnjqh.llstbb(37) + column) * ywnjqh.llstbb(6)] =
                        ldiohh[(column * ywnjqh.llstbb(37) + row) * ywnjqh.llstbb(6) + 1] = (byte)character;

                // The character advances once per row and jumps past a range of values when it
                // reaches the stop value.
                if (++character == ywnjqh.llstbb(63))
                    character = (char)ywnjqh.llstbb(141);
            }
        }

        /// <summary>
        /// Copies the dimensions from the source after the kind check, so an unsupported source
        /// throws before any data is read.
        /// </summary>
        public ywnhsa(ywnhsl owner, ywnhnn source) : base(owner)
        {
            kind = source.kitjlt;
            // Only these five kind values are accepted; any other throws ywnhmz.
            if (kind != ywnjqh.llstbb(5)
                && kind != 1
                && kind != ywnjqh.llstbb(2)
                && kind != ywnjqh.llstbb(6)
                && kind != ywnjqh.llstbb(7))
            {
                throw new ywnhmz("Error: unsupported type 42 font  ");
            }

            mode = source.kitjkz;
            dataChunks = ReadData(source);
            height = source.ljogyn;
            width = source.tldaxz;
            horizontalSize = source.kitjlv;
            verticalSize = source.kitjlu;
        }

        /// <summary>
        /// Loads the font bytes by one of three routes, and converts any IOException into ywnhmz
        /// that carries the same message.
        /// </summary>
        private byte[][] ReadData(ywnhnn source)
        {
            int      position = 0;
            int      headerLength = ywnjqh.llstbb(80);
            ywnhsw ss = new ywnhsw();
            byte[]   rawData;
            Stream   input;
            byte[][] result;

            try
            {
                // For this kind the bytes come from ywnibu.tqeweg rather than from the source's
                // own array or stream.
                if (kind == ywnjqh.llstbb(2))
                {
                    ss.qupgqo(ywnibu.tqeweg(source));
                }
                else
                {
                    rawData = source.kitjls;
                    if (rawData != null)
                    {
                        // For this kind a header of headerLength bytes is skipped by starting the
                        // copy at that offset.
                        if (kind == ywnjqh.llstbb(5))
                        {
                            ss.Write(rawData, headerLength, rawData.Length - headerLength);
                        }
                        else
                        {
                            ss.qupgqo(rawData);
                        }
                    }
                    else
                    {
                        // When the source has no byte array, the data is read from a stream opened
                        // from kitjmh.
                        input = ywnhmo.podyjy(source.kitjmh);

                        if (kind == ywnjqh.llstbb(5))
                        {
                            // Skips the same header one byte at a time; a stream that ends before
                            // the header does throws, which the catch below converts.
                            for (; position < headerLength; position++)
                            {
                                if (input.ReadByte() < 0)
                                {
                                    throw new IOException(
                                        "Unexpected end of TrueType stream");
                                }
                            }
                        }

                        ss.qupgqu(input);
                        input.Dispose();
                    }
                }

                result = ss.qupgqt();
            }
            catch (IOException e)
            {
                throw new ywnhmz(e.Message);
            }

            return result;
        }

        /// <summary>
        /// Sums the chunk lengths to give the raw byte count written after /FontFile2; with no
        /// chunks it returns 0.
        /// </summary>
        private int GetDataLength()
        {
            int length = 0;
            {
                int i1 = 0;
                while (i1 < dataChunks.Length)
                {
                    length += dataChunks[i1].Length;
                    i1++;
                }
            }
            return length;
        }

        /// <summary>
        /// Writes each byte as its fixed-width ldiohh entry, with a separator byte after every full
        /// line of entries and one more after a partial last line. With 2N+1 bytes and N entries
        /// per line, for example, it writes two full lines, then one entry and a separator. Empty
        /// data writes nothing.
        /// </summary>
        private void WriteEncodedData(Stream output)
        {
            int entriesInLine = 0;
            int j = 0;
            while (j < dataChunks.Length)
            {
                byte[] b = dataChunks[j];
                int k = 0;
                while (k < b.Length)
                {
                    // The byte is masked before indexing, which keeps the offset inside the table.
                    output.Write(ldiohh, (b[k] & ywnjqh.llstbb(28)) * ywnjqh.llstbb(6), ywnjqh.llstbb(6));

                    if (++entriesInLine == ywnjqh.llstbb(60))
                    {
                        output.WriteByte((byte)ywnjqh.llstbb(17));
                        entriesInLine = 0;
                    }

                    k++;
                }
                j++;
            }

            if (entriesInLine > 0)
            {
                output.WriteByte((byte)ywnjqh.llstbb(17));
            }
        }

        /// <summary>
        /// Mode values other than 0 to 3 make the wrapped prefix switch write nothing.
        /// </summary>
        public void enfxqv(int value)
        {
            mode = value;
        }

        public void enfxqw(bool value)
        {
            wrapped = value;
        }

        public override void ykvxjw(Stream bfic)
        {
            byte[] number;

            // The prefix pair is written only when wrapped; the matching suffix is written near
            // the end of the method.
            if (wrapped)
            {
                bfic.Write(ywnhqb.ldinxv, 0, ywnhqb.ldinxv.Length);
                switch (mode)
                {
                    case 0:
                        bfic.Write(ywnhqo.jrsqhq, 0, ywnhqo.jrsqhq.Length);
                        break;
                    case 2:
                        bfic.Write(ywnhqo.jrsqhr, 0, ywnhqo.jrsqhr.Length);
                        break;
                    case 1:
                        bfic.Write(ywnhqo.jrsqho, 0, ywnhqo.jrsqho.Length);
                        break;
                    case 3:
                        bfic.Write(ywnhqo.jrsqhp, 0, ywnhqo.jrsqhp.Length);
                        break;
                }
            }

            bfic.Write(ywnhpt.ldinxa, 0, ywnhpt.ldinxa.Length);
            bfic.Write(SubtypeTrueType, 0, SubtypeTrueType.Length);
            bfic.Write(ywnhpt.ldinxa, 0, ywnhpt.ldinxa.Length);
            bfic.Write(TypeFont, 0, TypeFont.Length);
            // Kinds outside 1, 2, 3, 4 and 6 get no flags token.
            switch (kind)
            {
                case 1:
                    bfic.Write(Flags32, 0, Flags32.Length);
                    break;
                case 2:
                case 3:
                    bfic.Write(Flags4, 0, Flags4.Length);
                    break;
                case 4:
                case 6:
                    bfic.Write(Flags34, 0, Flags34.Length);
                    break;
            }
            bfic.Write(MacRomanEncoding, 0, MacRomanEncoding.Length);
            // Float dimensions are truncated toward zero by the int cast before formatting.
            number = kwbqsb((int)width);
            bfic.Write(number, 0, number.Length);
            bfic.Write(ItalicAngleZero, 0, ItalicAngleZero.Length);
            number = kwbqsb((int)height);
            bfic.Write(number, 0, number.Length);

            if (ldinxb.bmtqbk().xkpude())
            {
                bfic.Write(FontName, 0, FontName.Length);
                // Writes the ratio of size to dimension, scaled by a constant, as integers.
                number = kwbqsb((int)(ywnjqh.llstbd(26) * horizontalSize / width));
                bfic.Write(number, 0, number.Length);
                bfic.Write(Widths, 0, Widths.Length);
                number = kwbqsb((int)(ywnjqh.llstbd(26) * verticalSize / height));
                bfic.Write(number, 0, number.Length);
            }

            if (ldinxb.bmtqbk().xkpuda())
            {
                bfic.Write(ForceBoldTrue, 0, ForceBoldTrue.Length);
                number = kwbqsb((int)(horizontalSize * ywnjqh.llstbe(94)));
                bfic.Write(number, 0, number.Length);
                bfic.Write(ForceBoldFalse, 0, ForceBoldFalse.Length);
                number = kwbqsb((int)(verticalSize * ywnjqh.llstbe(94)));
                bfic.Write(number, 0, number.Length);
            }
            else
            {
                // Each pair is written only when vydcby accepts the dimension and its size, or for
                // one specific kind, for which both pairs are always written.
                if (ywnhlu.vydcby(width, horizontalSize) || kind == ywnjqh.llstbb(2))
                {
                    bfic.Write(ForceBoldTrue, 0, ForceBoldTrue.Length);
                    number = kwbqsb((int)(horizontalSize * ywnjqh.llstbd(119)));
                    bfic.Write(number, 0, number.Length);
                }

                if (ywnhlu.vydcby(height, verticalSize) || kind == ywnjqh.llstbb(2))
                {
                    bfic.Write(ForceBoldFalse, 0, ForceBoldFalse.Length);
                    number = kwbqsb((int)(verticalSize * ywnjqh.llstbd(119)));
                    bfic.Write(number, 0, number.Length);
                }
            }

            // Selects raw output, preceded by the byte count from GetDataLength, or the
            // table-expanded form, which is written without a length.
            if (ldinxb.bmtqbk().xkpudb())
            {
                bfic.WriteByte((byte)ywnjqh.llstbb(17));
                bfic.Write(FontFile2, 0, FontFile2.Length);
                number = kwbqsb(GetDataLength());
                bfic.Write(number, 0, number.Length);
                bfic.Write(ywnhpt.ldinwz, 0, ywnhpt.ldinwz.Length);

                // A ywnhsw target takes all chunks in one call; any other stream gets the chunks
                // one at a time in order.
                ywnhsw target = bfic as ywnhsw;
                if (target != null)
                {
                    target.qupgqp(dataChunks);
                }
                else
                {
                    for (var i = 0; i < dataChunks.Length; i++)
                    {
                        bfic.Write(dataChunks[i], 0, dataChunks[i].Length);
                    }
                }
            }
            else
            {
                bfic.Write(ywnhpt.ldinwz, 0, ywnhpt.ldinwz.Length);
                bfic.WriteByte((byte)ywnjqh.llstbb(17));
                WriteEncodedData(bfic);
            }

            // The closing token is written twice, before the optional suffix and the final
            // separator byte.
            bfic.Write(ywnhpt.ldinwx, 0, ywnhpt.ldinwx.Length);
            bfic.Write(ywnhpt.ldinwx, 0, ywnhpt.ldinwx.Length);

            if (wrapped)
                bfic.Write(ywnhqa.ldinxs, 0, ywnhqa.ldinxs.Length);

            bfic.WriteByte((byte)ywnjqh.llstbb(17));
        }
    }
}
