/*
 * Serializes one image's data as a stream object into the document output. The constructor accepts
 * only a fixed set of format codes from the image, copies the image's sizes and reads its data
 * into chunks through ReadData, dropping a leading prefix for one format. yvufco then writes
 * dictionary bytes, the pixel sizes and the optional decode and size entries chosen by format and
 * by flags from opiaew.avkc(). The data follows, either raw after a length from GetDataLength or
 * as byte pairs from WriteHex. The vjkooj overloads change headerKind and wrapped, which yvufco
 * reads, so they must be called before it to have any effect.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczkl : jyczie
    {

        private const int ReservedValue = 15;
        private static readonly byte[] ArrayStart = new byte[] { 91, 32, 93, 13, 10 };
        private static readonly byte[] LengthKey = new byte[] { 93, 32, 100, 13, 10 };
        private static readonly byte[] DictionaryStart = new byte[] { 60, 60, 47, 67, 65, 32, 91, 13, 10 };
        private static readonly byte[] SizeSeparator = new byte[] { 10, 62, 62, 115, 116, 114, 101, 97, 109, 10 };
        /// <summary>
        /// yvufco writes FirstFilter when format is 1, SecondFilter when it is 2 or 3, and
        /// ThirdFilter when it is 4 or 6.
        /// </summary>
        private static readonly byte[] FirstFilter = new byte[] {
      10, 60, 60, 47, 65, 20, 91, 91, 47, 80, 68, 70, 32, 47, 84, 32, 47, 66, 21, 93, 13,
      10
        };
        private static readonly byte[] SecondFilter = new byte[] {
      10, 60, 60, 47, 65, 20, 91, 91, 47, 80, 68, 70, 32, 47, 84, 32, 47, 73, 21, 93, 13,
      10
        };
        private static readonly byte[] HeightKey = new byte[] { 47, 72, 101, 105, 103, 104, 116, 32, 91, 106, 110, 93, 47, 87, 105, 100, 116, 104, 32, 91, 106, 110, 93, 13, 10 };
        private static readonly byte[] WidthKey = new byte[] { 47, 87, 105, 100, 116, 104, 32, 91, 106, 110, 93, 47, 72, 101, 105, 103, 104, 116, 32, 91, 106, 110, 93, 13, 10 };
        private static readonly byte[] DecodeStart = new byte[] { 47, 68, 101, 99, 111, 100, 101, 80 };
        private static readonly byte[] DecodeMiddle = new byte[] { 47, 68, 101, 99, 111, 100, 101, 80, 97, 114, 109, 115, 60, 60, 47, 67, 111, 108, 111, 114, 115, 32, 51, 47, 77, 97, 116, 116, 101, 100, 20 };
        private static readonly byte[] NameBytes = new byte[] { 47, 78, 97, 109, 101, 32, 47, 74, 66, 73, 21, 13, 10 };
        private static readonly byte[] ThirdFilter = new byte[] { 47, 68, 101, 99, 111, 100, 101, 85, 60, 106, 98, 105, 102, 50, 68, 101, 99, 111, 100, 101, 85, 20 };
        /// <summary>
        /// Lookup table for WriteHex: each data byte, after masking, selects the pair that starts
        /// at that value times jydelg.pobmof(2), and pobmof(2) bytes are copied from there.
        /// </summary>
        public static readonly byte[] opiapc = new byte[] {
      48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48, 48,
      48, 48, 49, 49, 49, 49, 49, 49, 49, 49, 49, 49, 49, 49, 49, 49
        };

        /// <summary>
        /// Picks which jycziz prefix yvufco writes when wrapped is set, and values outside 0 to 3
        /// write no prefix. It starts from the image and vjkooj(int) can replace it.
        /// </summary>
        private int headerKind;

        private readonly float pixelHeight;

        /// <summary>
        /// Holds the image data as returned by the buffer's avky in ReadData. GetDataLength sums
        /// it, and yvufco writes it either raw or through WriteHex.
        /// </summary>
        private readonly byte[][] chunks;

        private readonly int format;

        private readonly float height;

        private readonly float width;

        /// <summary>
        /// When true, yvufco puts jyczim.opiafq and the headerKind prefix before the object and
        /// jyczil.opiafn after it.
        /// </summary>
        private bool wrapped = false;

        private readonly float pixelWidth;

        /// <summary>
        /// Throws jyczfk for any image whose ogdgey is neither 1 nor one of four jydelg.pobmof
        /// codes, so later branches on format only see accepted codes. ReadData runs last because
        /// it branches on format, which must already be set.
        /// </summary>
        public jyczkl(jyczkw document, jyczfy image) : base(document)
        {
            format = image.ogdgey;
            if (format != 1
                && format != jydelg.pobmof(2)
                && format != jydelg.pobmof(3)
                && format != jydelg.pobmof(13)
                && format != jydelg.pobmof(32))
            {
                throw new jyczfk(jydelf.pobmof(280303));
            }
            headerKind = image.ogdges;
            pixelWidth = image.ytjvgd;
            pixelHeight = ((jyczgr)image).gclqrr;
            width = image.ogdgey;
            height = image.ogdgex;
            chunks = ReadData(image);
        }


        /// <summary>
        /// Copies the image's data into a jyczlh buffer and returns its chunks. Format pobmof(13)
        /// reads through jyczuf.tsucrq. Other formats use the in-memory byte array when it is
        /// present, or else a stream from jyczez.ftaukp. For format pobmof(32), both paths drop the
        /// first skip bytes, and a stream that ends before skip bytes throws. Any IOException is
        /// rethrown as jyczfk with the same message.
        /// </summary>
        private byte[][] ReadData(jyczfy image)
        {
            var skip = jydelg.pobmof(82);
            var buffer = new jyczlh();
            try
            {
                if (format == jydelg.pobmof(13))
                {
                    buffer.dhpoao(jyczuf.tsucrq(image));
                }
                else
                {
                    byte[] data = image.ogdges;
                    if (data != null)
                    {
                        if (format == jydelg.pobmof(32))
                        {
                            // The copy starts at offset skip, so the leading prefix never reaches
                            // the buffer.
                            buffer.Write(data, skip, data.Length - skip);
                        }
                        else
                        {
                            buffer.dhpoao(data);
                        }
                    }
                    else
                    {
                        var stream = jyczez.ftaukp(image.ogdges);
                        if (format == jydelg.pobmof(32))
                        {
                            // A stream cannot be sliced like the array, so the prefix is consumed
                            // one byte at a time, and a negative ReadByte marks a premature end.
                            for (var i = 0; i < skip; i++)
                            {
                                if (stream.ReadByte() < 0)
                                {
                                    throw new IOException(jydelf.pobmof(280103));
                                }
                            }
                        }
                        buffer.dhpoao(stream);
                        stream.Dispose();
                    }
                }
                return buffer.avky();
            }
            catch (IOException ex)
            {
                throw new jyczfk(ex.Message);
            }
        }


        /// <summary>
        /// Returns the total byte count across all chunks, which yvufco writes as the length in the
        /// raw-data path. An empty chunks array gives 0.
        /// </summary>
        private int GetDataLength()
        {
            var length = 0;
            for (var i = 0; i < chunks.Length; i++)
            {
                length += chunks[i].Length;
            }
            return length;
        }


        /// <summary>
        /// Writes each data byte as a two-byte pair from opiapc, chosen by masking the byte with
        /// pobmof(25) and scaling by pobmof(2). After every pobmof(61) input bytes a column counter
        /// writes byte pobmof(14) and resets. A final break is added only when the last row is
        /// partly filled, so no empty row is written.
        /// </summary>
        private void WriteHex(Stream output)
        {
            var column = 0;
            for (var i = 0; i < chunks.Length; i++)
            {
                var chunk = chunks[i];
                for (var j = 0; j < chunk.Length; j++)
                {
                    output.Write(opiapc, (chunk[j] & jydelg.pobmof(25)) * jydelg.pobmof(2), jydelg.pobmof(2));
                    column++;
                    if (column == jydelg.pobmof(61))
                    {
                        output.WriteByte((byte)jydelg.pobmof(14));
                        column = 0;
                    }
                }
            }
            if (column > 0)
            {
                output.WriteByte((byte)jydelg.pobmof(14));
            }
        }



        /// <summary>
        /// Replaces the header kind taken from the image, and only the values 0 to 3 change the
        /// output.
        /// </summary>
        public void vjkooj(int value)
        {
            headerKind = value;
        }

        public void vjkooj(bool value)
        {
            wrapped = value;
        }

        /// <summary>
        /// Writes the whole object in a fixed order: optional wrapper prefix, dictionary opening,
        /// format filter bytes, name and pixel sizes, optional decode and size entries, the data,
        /// and two closing markers.
        /// </summary>
        public override void yvufco(Stream output)
        {
            if (wrapped)
            {
                output.Write(jyczim.opiafq, 0, jyczim.opiafq.Length);
                switch (headerKind)
                {
                    case 0:
                        output.Write(jycziz.mqsigq, 0, jycziz.mqsigq.Length);
                        break;
                    case 1:
                        output.Write(jycziz.mqsigo, 0, jycziz.mqsigo.Length);
                        break;
                    case 2:
                        output.Write(jycziz.mqsigr, 0, jycziz.mqsigr.Length);
                        break;
                    case 3:
                        output.Write(jycziz.mqsigp, 0, jycziz.mqsigp.Length);
                        break;
                }
            }
            output.Write(jyczie.opiaev, 0, jyczie.opiaev.Length);
            output.Write(DictionaryStart, 0, DictionaryStart.Length);
            output.Write(jyczie.opiaev, 0, jyczie.opiaev.Length);
            output.Write(ArrayStart, 0, ArrayStart.Length);
            // A format that matches none of these cases writes no filter bytes.
            switch (format)
            {
                case 1:
                    output.Write(FirstFilter, 0, FirstFilter.Length);
                    break;
                case 2:
                case 3:
                    output.Write(SecondFilter, 0, SecondFilter.Length);
                    break;
                case 4:
                case 6:
                    output.Write(ThirdFilter, 0, ThirdFilter.Length);
                    break;
            }
            output.Write(NameBytes, 0, NameBytes.Length);
            var array = rfprav((int)pixelWidth);
            output.Write(array, 0, array.Length);
            output.Write(SizeSeparator, 0, SizeSeparator.Length);
            array = rfprav((int)pixelHeight);
            output.Write(array, 0, array.Length);
            // Each decode value is jydelg.ayef(25) times the target size divided by the pixel
            // count, truncated to int by the cast.
            if (opiaew.avkc().ldrgrv())
            {
                output.Write(DecodeStart, 0, DecodeStart.Length);
                array = rfprav((int)(jydelg.ayef(25) * width / pixelWidth));
                output.Write(array, 0, array.Length);
                output.Write(DecodeMiddle, 0, DecodeMiddle.Length);
                array = rfprav((int)(jydelg.ayef(25) * height / pixelHeight));
                output.Write(array, 0, array.Length);
            }
            // When ldrgrr is set, yvufco writes both size entries scaled by jydelg.ayeg(91).
            // Otherwise each entry is written only when jyczef.towggo returns true for that axis's
            // pixel and target size, or when the format is pobmof(13), scaled by jydelg.ayef(118).
            if (opiaew.avkc().ldrgrr())
            {
                output.Write(WidthKey, 0, WidthKey.Length);
                array = rfprav((int)(width * jydelg.ayeg(91)));
                output.Write(array, 0, array.Length);
                output.Write(HeightKey, 0, HeightKey.Length);
                array = rfprav((int)(height * jydelg.ayeg(91)));
                output.Write(array, 0, array.Length);
            }
            else
            {
                if (jyczef.towggo(pixelWidth, width) || format == jydelg.pobmof(13))
                {
                    output.Write(WidthKey, 0, WidthKey.Length);
                    array = rfprav((int)(width * jydelg.ayef(118)));
                    output.Write(array, 0, array.Length);
                }
                if (jyczef.towggo(pixelHeight, height) || format == jydelg.pobmof(13))
                {
                    output.Write(HeightKey, 0, HeightKey.Length);
                    array = rfprav((int)(height * jydelg.ayef(118)));
                    output.Write(array, 0, array.Length);
                }
            }
            // With ldrgrs set, yvufco writes the data raw after a length entry from GetDataLength,
            // so that length covers exactly the chunk bytes that follow. A jyczlh output takes
            // every chunk in one dhpoao call, while other streams get the chunks one at a time.
            // Without the flag, the data goes through WriteHex with no length entry.
            if (opiaew.avkc().ldrgrs())
            {
                output.WriteByte((byte)jydelg.pobmof(14));
                output.Write(LengthKey, 0, LengthKey.Length);
                array = rfprav(GetDataLength());
                output.Write(array, 0, array.Length);
                output.Write(jyczie.opiaeu, 0, jyczie.opiaeu.Length);
                if (output is jyczlh)
                {
                    ((jyczlh)output).dhpoao(chunks);
                }
                else
                {
                    for (var i = 0; i < chunks.Length; i++)
                    {
                        output.Write(chunks[i], 0, chunks[i].Length);
                    }
                }
            }
            else
            {
                output.Write(jyczie.opiaeu, 0, jyczie.opiaeu.Length);
                output.WriteByte((byte)jydelg.pobmof(14));
                WriteHex(output);
            }
            // Two opiaes markers close the object. The wrapper suffix follows only when wrapped is
            // set, matching the prefix written at the start.
            output.Write(jyczie.opiaes, 0, jyczie.opiaes.Length);
            output.Write(jyczie.opiaes, 0, jyczie.opiaes.Length);
            if (wrapped)
            {
                output.Write(jyczil.opiafn, 0, jyczil.opiafn.Length);
            }
            output.WriteByte((byte)jydelg.pobmof(14));
        }
    }
}
