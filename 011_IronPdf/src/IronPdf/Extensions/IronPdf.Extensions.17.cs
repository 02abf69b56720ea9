/*
 * Turns an image into a serialized object written to a stream. The constructor rejects image
 * formats outside an accepted set and reads the image's bytes into row chunks; the static
 * constructor builds the shared two-byte lookup table. Two fiqaas overloads set the variant and
 * wrapping, and they must be called before yasrdg to affect its output. yasrdg writes the header
 * entries chosen by the format and by the three flags from cmwwwq.avav(), then the data, either
 * raw with a length or as two-byte pairs through WriteHex.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfvt : oqlftm
    {
        private int _variant;

        private const int ReservedValue = 15;

        private static readonly byte[] KindToken;
        private static readonly byte[] LengthKey;
        private static readonly byte[] NameToken;
        private static readonly byte[] ExtentKey;
        private static readonly byte[] FormatTokenA;
        private static readonly byte[] FormatTokenB;
        private static readonly byte[] VerticalKey;
        private static readonly byte[] HorizontalKey;
        private static readonly byte[] ScaleKey;
        private static readonly byte[] ScaleSeparator;
        private static readonly byte[] SizeKey;
        private static readonly byte[] FormatTokenC;

        /// <summary>
        /// Lookup table with two bytes per entry, indexed as value times two, so that WriteHex can
        /// copy each pair with a single Write.
        /// </summary>
        public static readonly byte[] cmwxgw;

        private readonly float _sourceHeight;

        /// <summary>
        /// Image bytes in the chunk layout returned by oqlfwp.avbr; yasrdg writes them in order.
        /// </summary>
        private readonly byte[][] _rows;

        private readonly int _format;

        private readonly float _height;

        private readonly float _width;
        private bool _wrapped;
        private readonly float _sourceWidth;

        /// <summary>
        /// Every static readonly token is filled here, once, before any instance is used.
        /// </summary>
        static oqlfvt()
        {
            KindToken = oqlfqt.auxk(oqlkwk.mkhgyn(292540));
            HorizontalKey = oqlfqt.auxk(oqlkwk.mkhgyn(292538));
            ExtentKey = oqlfqt.auxk(oqlkwk.mkhgyn(292524));
            FormatTokenB = oqlfqt.auxk(oqlkwk.mkhgyn(292522));
            ScaleKey = oqlfqt.auxk(oqlkwk.mkhgyn(292509));
            FormatTokenC = oqlfqt.auxk(oqlkwk.mkhgyn(292502));
            VerticalKey = oqlfqt.auxk(oqlkwk.mkhgyn(292490));
            LengthKey = oqlfqt.auxk(oqlkwk.mkhgyn(292604));
            SizeKey = oqlfqt.auxk(oqlkwk.mkhgyn(292603));
            FormatTokenA = oqlfqt.auxk(oqlkwk.mkhgyn(292593));
            ScaleSeparator = oqlfqt.auxk(oqlkwk.mkhgyn(292587));
            NameToken = oqlfqt.auxk(oqlkwk.mkhgyn(292572));
            cmwxgw = new byte[oqlkwl.mkhgyn(171)];

            char digit = (char)oqlkwl.mkhgyn(101);
            // The inner assignment gives entry row*N+column the row's character as its first byte,
            // and gives entry column*N+row the row's character as its second byte. Together these
            // make entry k hold the characters for k / N and k % N, where N is the loop bound.
            for (int row = oqlkwl.mkhgyn(0); row < oqlkwl.mkhgyn(35); row += oqlkwl.mkhgyn(1))
            {
                for (int column = oqlkwl.mkhgyn(0); column < oqlkwl.mkhgyn(35); column += oqlkwl.mkhgyn(1))
                {
                    cmwxgw[(column * oqlkwl.mkhgyn(35) + row) * oqlkwl.mkhgyn(2) + oqlkwl.mkhgyn(1)] = cmwxgw[(row * oqlkwl.mkhgyn(35) + column) * oqlkwl.mkhgyn(2)] = (byte)digit;
                }

                // Each row takes the next character in sequence. At one boundary the sequence
                // jumps to a different starting code, so the characters are not one contiguous
                // range.
                digit = (char)(digit + oqlkwl.mkhgyn(1));
                if (digit == oqlkwl.mkhgyn(65))
                {
                    digit = (char)oqlkwl.mkhgyn(144);
                }
            }
        }

        public oqlfvt(oqlfwe document, oqlfrg image) : base(document)
        {
            _format = image.tjcnrn;
            // Any format outside these five throws oqlfqs, so yasrdg only ever sees one of them.
            if (_format != oqlkwl.mkhgyn(1)
                && _format != oqlkwl.mkhgyn(32)
                && _format != oqlkwl.mkhgyn(2)
                && _format != oqlkwl.mkhgyn(13)
                && _format != oqlkwl.mkhgyn(3))
            {
                throw new oqlfqs(oqlkwk.mkhgyn(292561));
            }
            _variant = image.tjcnrh;
            _sourceWidth = image.tyjvop;
            _width = image.tjcnrn;
            _height = image.tjcnrm;
            _sourceHeight = ((oqlfrz)image).jpwmrb;
            // Rows are read last because ReadRows branches on _format, which is already set by
            // this point.
            _rows = ReadRows(image);
        }

        /// <summary>
        /// Copies the image's bytes into an oqlfwp buffer and returns them as chunks. For the
        /// format compared against 32, the first skip bytes are dropped in both the in-memory and
        /// the stream path. Any IOException is rethrown as oqlfqs with the same message.
        /// </summary>
        private byte[][] ReadRows(oqlfrg image)
        {
            int skip = oqlkwl.mkhgyn(82);
            oqlfwp buffer = new oqlfwp();

            try
            {
                if (_format == oqlkwl.mkhgyn(13))
                {
                    // This format takes its bytes from oqlgfn.wuryxz instead of reading the
                    // image's stored data.
                    buffer.fofjen(oqlgfn.wuryxz(image));
                }
                else
                {
                    byte[] data = image.tjcnrh;
                    if (data != null)
                    {
                        if (_format == oqlkwl.mkhgyn(32))
                        {
                            // The Write count is the array length minus skip. For example, a
                            // 100-byte array yields 18 bytes.
                            buffer.Write(data, skip, data.Length - skip);
                        }
                        else
                        {
                            buffer.fofjen(data);
                        }
                    }
                    else
                    {
                        // When no byte array is present, the data comes from a stream that this
                        // method disposes after copying it.
                        Stream stream = oqlfqh.keaefb(image.tjcnrh);
                        if (_format == oqlkwl.mkhgyn(32))
                        {
                            for (int index = oqlkwl.mkhgyn(0); index < skip; index += oqlkwl.mkhgyn(1))
                            {
                                // ReadByte returns a negative value at the end of the stream, so a
                                // stream shorter than skip throws instead of producing truncated
                                // data.
                                if (stream.ReadByte() < oqlkwl.mkhgyn(0))
                                {
                                    throw new IOException(oqlkwk.mkhgyn(292617));
                                }
                            }
                        }
                        buffer.fofjen(stream);
                        stream.Dispose();
                    }
                }

                return buffer.avbr();
            }
            catch (IOException exception)
            {
                throw new oqlfqs(exception.Message);
            }
        }

        /// <summary>
        /// Sums the chunk lengths. yasrdg writes this total after LengthKey when it writes raw
        /// data.
        /// </summary>
        private int GetDataLength()
        {
            int length = oqlkwl.mkhgyn(0);

            foreach (byte[] row in _rows)
            {
                length += row.Length;
            }

            return length;
        }

        /// <summary>
        /// Writes two table bytes per input byte, looked up from the masked value. It inserts a
        /// separator byte after each fixed number of pairs. A trailing separator is written only
        /// when pairs remain after the last full group, so the output never ends with two
        /// separators and empty data writes nothing.
        /// </summary>
        private void WriteHex(Stream output)
        {
            int count = oqlkwl.mkhgyn(0);

            foreach (var row in _rows)
            {
                foreach (var value in row)
                {
                    output.Write(cmwxgw, (value & oqlkwl.mkhgyn(25)) * oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(2));

                    if (++count != oqlkwl.mkhgyn(61))
                    {
                        continue;
                    }

                    output.WriteByte((byte)oqlkwl.mkhgyn(14));
                    count = oqlkwl.mkhgyn(0);
                }
            }

            if (count <= oqlkwl.mkhgyn(0))
            {
                return;
            }

            output.WriteByte((byte)oqlkwl.mkhgyn(14));
        }

        public void fiqaas(int variant) => _variant = variant;

        public void fiqaas(bool wrapped) => _wrapped = wrapped;

        /// <summary>
        /// Output order is: optional wrapper prefix, name and kind tokens, format token, size
        /// entries, optional extent and scale, horizontal and vertical entries, data, two closing
        /// markers, optional wrapper suffix, and a final separator byte.
        /// </summary>
        public override void yasrdg(Stream output)
        {
            byte[] number;

            if (_wrapped)
            {
                output.Write(oqlftu.cmwwxk, oqlkwl.mkhgyn(0), oqlftu.cmwwxk.Length);
                // A variant outside 0 to 3 writes the prefix cmwwxk and no variant token.
                switch (_variant)
                {
                    case 0:
                        output.Write(oqlfuh.fhyezw, oqlkwl.mkhgyn(0), oqlfuh.fhyezw.Length);
                        break;
                    case 2:
                        output.Write(oqlfuh.fhyezx, oqlkwl.mkhgyn(0), oqlfuh.fhyezx.Length);
                        break;
                    case 1:
                        output.Write(oqlfuh.fhyezu, oqlkwl.mkhgyn(0), oqlfuh.fhyezu.Length);
                        break;
                    case 3:
                        output.Write(oqlfuh.fhyezv, oqlkwl.mkhgyn(0), oqlfuh.fhyezv.Length);
                        break;
                }
            }

            output.Write(oqlftm.cmwwwp, oqlkwl.mkhgyn(0), oqlftm.cmwwwp.Length);
            output.Write(NameToken, oqlkwl.mkhgyn(0), NameToken.Length);
            output.Write(oqlftm.cmwwwp, oqlkwl.mkhgyn(0), oqlftm.cmwwwp.Length);
            output.Write(KindToken, oqlkwl.mkhgyn(0), KindToken.Length);

            // Subtracting one gives a zero-based case. Case 0 and the paired cases 1–2 and 3–5
            // share a token; an accepted format with no matching case writes no token.
            switch (_format - oqlkwl.mkhgyn(1))
            {
                case 0:
                    output.Write(FormatTokenA, oqlkwl.mkhgyn(0), FormatTokenA.Length);
                    break;
                case 1:
                case 2:
                    output.Write(FormatTokenB, oqlkwl.mkhgyn(0), FormatTokenB.Length);
                    break;
                case 3:
                case 5:
                    output.Write(FormatTokenC, oqlkwl.mkhgyn(0), FormatTokenC.Length);
                    break;
            }

            output.Write(SizeKey, oqlkwl.mkhgyn(0), SizeKey.Length);
            // Casting a float to int truncates toward zero; athmat gives the bytes written for
            // each integer.
            number = athmat((int)_sourceHeight);
            output.Write(number, oqlkwl.mkhgyn(0), number.Length);

            if (cmwwwq.avav().cfhbmf())
            {
                output.Write(ExtentKey, oqlkwl.mkhgyn(0), ExtentKey.Length);
                number = athmat((int)_sourceWidth);
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);

                output.Write(ScaleKey, oqlkwl.mkhgyn(0), ScaleKey.Length);
                // The scale is the output size relative to the source size, times a constant. For
                // example, a width of 50 against a source width of 100 scales the constant by 0.5
                // before truncation.
                number = athmat((int)(oqlkwl.axbh(25) * _width / _sourceWidth));
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);
                output.Write(ScaleSeparator, oqlkwl.mkhgyn(0), ScaleSeparator.Length);
                number = athmat((int)(oqlkwl.axbh(25) * _height / _sourceHeight));
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);
            }

            if (cmwwwq.avav().cfhbmb())
            {
                output.Write(HorizontalKey, oqlkwl.mkhgyn(0), HorizontalKey.Length);
                number = athmat((int)(_width * oqlkwl.axbi(91)));
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);
                output.Write(VerticalKey, oqlkwl.mkhgyn(0), VerticalKey.Length);
                number = athmat((int)(_height * oqlkwl.axbi(91)));
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);
            }
            else
            {
                // Without the cfhbmb flag, each axis is written only when dnvykn holds for its
                // source and output sizes, or when the format is the one compared against 13. Each
                // axis is checked separately.
                if (oqlfpn.dnvykn(_sourceWidth, _width) || _format == oqlkwl.mkhgyn(13))
                {
                    output.Write(HorizontalKey, oqlkwl.mkhgyn(0), HorizontalKey.Length);
                    number = athmat((int)(_width * oqlkwl.axbh(118)));
                    output.Write(number, oqlkwl.mkhgyn(0), number.Length);
                }

                if (oqlfpn.dnvykn(_sourceHeight, _height) || _format == oqlkwl.mkhgyn(13))
                {
                    output.Write(VerticalKey, oqlkwl.mkhgyn(0), VerticalKey.Length);
                    number = athmat((int)(_height * oqlkwl.axbh(118)));
                    output.Write(number, oqlkwl.mkhgyn(0), number.Length);
                }
            }

            // The raw branch writes a byte count, so it needs GetDataLength. The other branch
            // encodes the data through WriteHex and writes no length.
            if (cmwwwq.avav().cfhbmc())
            {
                output.WriteByte((byte)oqlkwl.mkhgyn(14));
                output.Write(LengthKey, oqlkwl.mkhgyn(0), LengthKey.Length);
                number = athmat(GetDataLength());
                output.Write(number, oqlkwl.mkhgyn(0), number.Length);
                output.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);

                // An oqlfwp output takes all the chunks in one call; any other stream gets the
                // chunks one Write at a time, in order.
                if (output is oqlfwp buffer)
                {
                    buffer.fofjen(_rows);
                }
                else
                {
                    for (int index = oqlkwl.mkhgyn(0); index < _rows.Length; index += oqlkwl.mkhgyn(1))
                    {
                        output.Write(_rows[index], oqlkwl.mkhgyn(0), _rows[index].Length);
                    }
                }
            }
            else
            {
                output.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);
                output.WriteByte((byte)oqlkwl.mkhgyn(14));
                WriteHex(output);
            }

            // The closing marker cmwwwm is written twice, closing two levels together.
            output.Write(oqlftm.cmwwwm, oqlkwl.mkhgyn(0), oqlftm.cmwwwm.Length);
            output.Write(oqlftm.cmwwwm, oqlkwl.mkhgyn(0), oqlftm.cmwwwm.Length);

            if (_wrapped)
            {
                output.Write(oqlftt.cmwwxh, oqlkwl.mkhgyn(0), oqlftt.cmwwxh.Length);
            }

            output.WriteByte((byte)oqlkwl.mkhgyn(14));
        }
    }
}
