/*
 * Turns an image's pixel data into a header of byte-array keys and formatted numbers, followed by
 * the pixel bytes in raw form or as hex text. The constructor checks the color mode, copies the
 * image's sizes and reads all pixel bytes at once through ReadData. The static constructor builds
 * the HexDigits table that WriteHex uses for text output. yufoxk reads _standalone,
 * _renderingIntent and flags from mwyyup.yer() only when it runs, so the setters must be called
 * before it to take effect.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The unqualified members mwyyuo, mwyyun, mwyyul and lyuied used in yufoxk are inherited from
    /// ctcqpr.
    /// </summary>
    internal sealed class RawPixels : ctcqpr
    {
        private const int CompressionLevel = 15;
        private static readonly byte[] TypeValue;
        private static readonly byte[] LengthKey;
        private static readonly byte[] TypeKey;
        private static readonly byte[] HeightKey;
        private static readonly byte[] GrayColorSpace;
        private static readonly byte[] RgbColorSpace;
        private static readonly byte[] DisplayHeightKey;
        private static readonly byte[] DisplayWidthKey;
        private static readonly byte[] HorizontalResolutionKey;
        private static readonly byte[] VerticalResolutionKey;
        private static readonly byte[] WidthKey;
        private static readonly byte[] CmykColorSpace;
        /// <summary>
        /// Lookup table with one entry per byte value, each entry ctcrst.rxbajm(5) bytes long; the
        /// first byte depends on the value divided by rxbajm(37), the second on the remainder.
        /// </summary>
        public static readonly byte[] HexDigits;
        private int _renderingIntent;
        private readonly float _pixelHeight;
        private readonly byte[][] _data;
        private readonly int _colorMode;
        private readonly float _displayHeight;
        private readonly float _displayWidth;
        /// <summary>
        /// False unless SetStandalone is called, so by default yufoxk writes no prefix,
        /// rendering-intent entry or suffix.
        /// </summary>
        private bool _standalone;
        private readonly float _pixelWidth;


        static RawPixels()
        {
            TypeValue = ctcqmy.ybh("_p\u2594$gm\u01e8");
            LengthKey = ctcqmy.ybh("_p\u2593&'\u01e9");
            TypeKey = ctcqmy.ybh("\u0006(j,=jLF\u0001\u007f(\u000b%C<6k-F");
            HeightKey = ctcqmy.ybh("\u0006(j,=jLF\u0001\u007f(\u001e5+j*&jLF\u0001\u007f(\u001f5:(@5");
            GrayColorSpace = ctcqmy.ybh("\u0006(j,=jLF'%$>(@5");
            RgbColorSpace = ctcqmy.ybh("F0=5j\"7%}3&6\u0001");
            DisplayHeightKey = ctcqmy.ybh("F|&{=5 $k8,}>1& \u00015jLF");
            DisplayWidthKey = ctcqmy.ybh("LFF1%>0&\u00015j");
            HorizontalResolutionKey = ctcqmy.ybh("LF<+*+;\"=LF}(\u000b%C<6\u0001");
            VerticalResolutionKey = ctcqmy.ybh("LF=#1?5jLF");
            WidthKey = ctcqmy.ybh("LF<+*+;\"=LF}(\u001e5+j*&j\u0001");
            CmykColorSpace = ctcqmy.ybh("LF<+*+;\"=LF}(\u001f5:(@5j\u0001");
            HexDigits = new byte[ctcrst.rxbajm(171)];

            // The digit character goes up once per outer pass and jumps from rxbajm(68) to
            // rxbajm(144), so the digit characters form two separate runs.
            var currentValue = (char) ctcrst.rxbajm(101);
            for (var high = 0; high < ctcrst.rxbajm(37); high++)
            {
                for (var low = 0; low < ctcrst.rxbajm(37); low++)
                {
                    // Each (high, low) pair fills two entries: the first byte of value high*N+low
                    // and the second byte of value low*N+high, with N = rxbajm(37). For example,
                    // high=1, low=0 sets the first byte of entry N and the second byte of entry 1.
                    HexDigits[(low * ctcrst.rxbajm(37) + high) * ctcrst.rxbajm(5) + 1] =
                    HexDigits[(high * ctcrst.rxbajm(37) + low) * ctcrst.rxbajm(5)] = (byte) currentValue;
                }

                currentValue++;
                if (currentValue == ctcrst.rxbajm(68))
                    currentValue = (char) ctcrst.rxbajm(144);
            }
        }


        public RawPixels(ctcqsj writer, ctcqnl image)
            : base(writer)
        {
            _colorMode = image.gvoqeq;
            // Only these five color modes are accepted; any other value throws ctcqmx before any
            // data is read.
            if (_colorMode != 1
                && _colorMode != ctcrst.rxbajm(2)
                && _colorMode != ctcrst.rxbajm(5)
                && _colorMode != ctcrst.rxbajm(34)
                && _colorMode != ctcrst.rxbajm(6))
            {
                throw new ctcqmx(ctcrsw.rxbajm("", 61637));
            }

            _renderingIntent = image.gvoqek;
            _pixelWidth = image.xigbxs;
            _pixelHeight = ((ctcqoe) image).jbniyn;
            _displayWidth = image.gvoqeq;
            _displayHeight = image.gvoqep;
            // ReadData branches on _colorMode, so _colorMode must be assigned before this call, as
            // it is here.
            _data = ReadData(image);
        }


        /// <summary>
        /// Collects the pixel bytes into chunks. Mode rxbajm(2) takes its content from
        /// ctcrbs.vivuyt. Other modes use the image's raw bytes if present, or else a stream from
        /// ctcqmm.brnhiw. Mode rxbajm(34) drops the first headerLength bytes in either case.
        /// </summary>
        private byte[][] ReadData(ctcqnl image)
        {
            var headerLength = ctcrst.rxbajm(84);
            var buffer = new ctcqsu();
            byte[][] result;
            try
            {
                if (_colorMode == ctcrst.rxbajm(2))
                {
                    buffer.ecnslz(ctcrbs.vivuyt(image));
                }
                else
                {
                    var raw = image.gvoqek;
                    if (raw != null)
                    {
                        if (_colorMode == ctcrst.rxbajm(34))
                            buffer.Write(raw, headerLength, raw.Length - headerLength);
                        else
                            buffer.ecnslz(raw);
                    }
                    else
                    {
                        var input = ctcqmm.brnhiw(image.gvoqek);
                        if (_colorMode == ctcrst.rxbajm(34))
                        {
                            // Reads and discards the header bytes one at a time; if the stream
                            // ends before headerLength bytes, an IOException is thrown and
                            // rewrapped below.
                            for (var i = 0; i < headerLength; i++)
                            {
                                if (input.ReadByte() < 0)
                                    throw new IOException(ctcrsw.rxbajm("", 62144));
                            }
                        }

                        buffer.ecnslz(input);
                        input.Dispose();
                    }
                }

                result = buffer.yfn();
            }
            catch (IOException e)
            {
                // Only the message is carried over to ctcqmx; the original exception is not passed
                // on.
                throw new ctcqmx(e.Message);
            }

            return result;
        }


        /// <summary>
        /// Adds up the chunk lengths; with no chunks the result is 0. yufoxk writes this total
        /// before writing the same _data, so the length entry matches the bytes that follow.
        /// </summary>
        private int GetDataLength()
        {
            var length = 0;
            for (var i = 0; i < _data.Length; i++)
                length += _data[i].Length;
            return length;
        }


        /// <summary>
        /// Writes each byte as its HexDigits entry. After every rxbajm(64) source bytes it writes
        /// an rxbajm(16) separator. The counter carries across chunk boundaries, so line breaks
        /// follow the byte count, not the chunk layout.
        /// </summary>
        private void WriteHex(Stream output)
        {
            var count = 0;
            for (var i = 0; i < _data.Length; i++)
            {
                var chunk = _data[i];
                for (var j = 0; j < chunk.Length; j++)
                {
                    output.Write(HexDigits, (chunk[j] & ctcrst.rxbajm(27)) * ctcrst.rxbajm(5), ctcrst.rxbajm(5));
                    if (++count == ctcrst.rxbajm(64))
                    {
                        output.WriteByte((byte) ctcrst.rxbajm(16));
                        count = 0;
                    }
                }
            }

            // Ends a partial last line. When the byte count is an exact multiple, the loop has
            // already written the separator, so none is doubled. Empty data writes nothing.
            if (count > 0)
                output.WriteByte((byte) ctcrst.rxbajm(16));
        }


        public void SetRenderingIntent(int renderingIntent)
        {
            _renderingIntent = renderingIntent;
        }


        public void SetStandalone(bool standalone)
        {
            _standalone = standalone;
        }


        public override void yufoxk(Stream output)
        {
            if (_standalone)
            {
                output.Write(ctcqpz.mwyyvj, 0, ctcqpz.mwyyvj.Length);
                // Intent values other than 0 to 3 write no rendering-intent entry.
                switch (_renderingIntent)
                {
                    case 0:
                        output.Write(ctcqqm.euicio, 0, ctcqqm.euicio.Length);
                        break;
                    case 2:
                        output.Write(ctcqqm.euicip, 0, ctcqqm.euicip.Length);
                        break;
                    case 1:
                        output.Write(ctcqqm.euicim, 0, ctcqqm.euicim.Length);
                        break;
                    case 3:
                        output.Write(ctcqqm.euicin, 0, ctcqqm.euicin.Length);
                        break;
                }
            }

            output.Write(mwyyuo, 0, mwyyuo.Length);
            output.Write(TypeKey, 0, TypeKey.Length);
            output.Write(mwyyuo, 0, mwyyuo.Length);
            output.Write(TypeValue, 0, TypeValue.Length);
            // Mode 1 writes GrayColorSpace, modes 2 and 3 write RgbColorSpace, and modes 4 and 6
            // write CmykColorSpace; any other value writes no color-space entry.
            switch (_colorMode - 1)
            {
                case 0:
                    output.Write(GrayColorSpace, 0, GrayColorSpace.Length);
                    break;
                case 1:
                case 2:
                    output.Write(RgbColorSpace, 0, RgbColorSpace.Length);
                    break;
                case 3:
                case 5:
                    output.Write(CmykColorSpace, 0, CmykColorSpace.Length);
                    break;
            }

            byte[] t;
            output.Write(WidthKey, 0, WidthKey.Length);
            // The int cast truncates fractional pixel sizes toward zero; for example, 99.7 is
            // written as 99.
            output.Write(t = lyuied((int) _pixelWidth), 0, t.Length);
            output.Write(HeightKey, 0, HeightKey.Length);
            output.Write(t = lyuied((int) _pixelHeight), 0, t.Length);

            if (mwyyup.yer().injbqk())
            {
                output.Write(HorizontalResolutionKey, 0, HorizontalResolutionKey.Length);
                // The resolution is the yyc(25) constant scaled by display size over pixel size.
                // For example, a display width twice the pixel width gives twice that constant,
                // truncated to an int.
                output.Write(t = lyuied((int) (ctcrst.yyc(25) * _displayWidth / _pixelWidth)), 0, t.Length);
                output.Write(VerticalResolutionKey, 0, VerticalResolutionKey.Length);
                output.Write(t = lyuied((int) (ctcrst.yyc(25) * _displayHeight / _pixelHeight)), 0, t.Length);
            }

            // With this flag set, both display sizes are always written, scaled by yyd(92).
            // Otherwise each size is written only when ctcqls.fhordm holds for its pixel/display
            // pair or the mode is rxbajm(2), and it is scaled by yyc(118).
            if (mwyyup.yer().injbqg())
            {
                output.Write(DisplayWidthKey, 0, DisplayWidthKey.Length);
                output.Write(t = lyuied((int) (_displayWidth * ctcrst.yyd(92))), 0, t.Length);
                output.Write(DisplayHeightKey, 0, DisplayHeightKey.Length);
                output.Write(t = lyuied((int) (_displayHeight * ctcrst.yyd(92))), 0, t.Length);
            }
            else
            {
                if (ctcqls.fhordm(_pixelWidth, _displayWidth) || _colorMode == ctcrst.rxbajm(2))
                {
                    output.Write(DisplayWidthKey, 0, DisplayWidthKey.Length);
                    output.Write(t = lyuied((int) (_displayWidth * ctcrst.yyc(118))), 0, t.Length);
                }

                if (ctcqls.fhordm(_pixelHeight, _displayHeight) || _colorMode == ctcrst.rxbajm(2))
                {
                    output.Write(DisplayHeightKey, 0, DisplayHeightKey.Length);
                    output.Write(t = lyuied((int) (_displayHeight * ctcrst.yyc(118))), 0, t.Length);
                }
            }

            // Binary path: separator, length entry, mwyyun, then the raw chunks. A ctcqsu output
            // takes all chunks in one ecnslz call; any other stream gets one Write call per chunk.
            if (mwyyup.yer().injbqh())
            {
                output.WriteByte((byte) ctcrst.rxbajm(16));
                output.Write(LengthKey, 0, LengthKey.Length);
                output.Write(t = lyuied(GetDataLength()), 0, t.Length);
                output.Write(mwyyun, 0, mwyyun.Length);
                var buffered = output as ctcqsu;
                if (buffered != null)
                {
                    buffered.ecnslz(_data);
                }
                else
                {
                    for (var i = 0; i < _data.Length; i++)
                        output.Write(_data[i], 0, _data[i].Length);
                }
            }
            else
            {
                // Text path: no length entry is written; the hex lines follow mwyyun and a
                // separator.
                output.Write(mwyyun, 0, mwyyun.Length);
                output.WriteByte((byte) ctcrst.rxbajm(16));
                WriteHex(output);
            }

            // mwyyul is written twice to close the data and header. The standalone suffix and a
            // final separator byte follow it.
            output.Write(mwyyul, 0, mwyyul.Length);
            output.Write(mwyyul, 0, mwyyul.Length);
            if (_standalone)
                output.Write(ctcqpy.mwyyvg, 0, ctcqpy.mwyyvg.Length);
            output.WriteByte((byte) ctcrst.rxbajm(16));
        }
    }
}
