/*
 * Writes an image taken from a tommhn source to a stream as a run of fixed byte-array keys and
 * values, followed by the image data either as raw bytes or as fixed-length slices of the lookup
 * table biebup, one slice per byte. The constructor checks the image kind and collects all data
 * into dataChunks through a tommmw buffer, so ypohiu reads only fields and never goes back to the
 * source. miquaf and miquag change what ypohiu writes, so they affect output only when called
 * before it. The static constructor builds the shared key arrays and biebup once, and every
 * instance reads them.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class tommma : tommjt
    {
        private const int ColumnCount = 15;

        private static readonly byte[] KindPrefix;
        private static readonly byte[] LengthKey;
        private static readonly byte[] OpeningEntry;
        private static readonly byte[] PixelSizeKey;
        private static readonly byte[] KindEntryOne;
        private static readonly byte[] KindEntryTwo;
        private static readonly byte[] HeightKey;
        private static readonly byte[] WidthKey;
        private static readonly byte[] HorizontalResolutionKey;
        private static readonly byte[] VerticalResolutionKey;
        private static readonly byte[] KindSuffix;
        private static readonly byte[] KindEntryThree;
        /// <summary>
        /// Lookup table read by WriteHexData at offset value times a fixed stride. It is filled
        /// once in the static constructor and shared by all instances.
        /// </summary>
        public static readonly byte[] biebup;
        /// <summary>
        /// Not readonly because miquaf can replace the value read from the source after
        /// construction.
        /// </summary>
        private int renderMode;
        private readonly float pixelHeight;
        /// <summary>
        /// Filled once by LoadData. GetDataLength and both data paths in ypohiu read the same
        /// arrays, so the length entry matches the raw bytes written after it.
        /// </summary>
        private readonly byte[][] dataChunks;
        private readonly int imageKind;
        private readonly float displayHeight;
        private readonly float displayWidth;
        /// <summary>
        /// Stays false until miquag sets it, so by default ypohiu writes neither the leading header
        /// bytes nor the trailing tommka.biebla bytes.
        /// </summary>
        private bool includeHeader;
        private readonly float pixelWidth;

        static tommma()
        {
            // Each key comes from passing a string and a number to tomokk.bfpxhq and the result to
            // tommha.vgrlxm. The assignments don't depend on each other, so their order is free
            // apart from hexDigit and row, which the loop below uses.
            KindPrefix = tommha.vgrlxm(tomokk.bfpxhq("C10%mmapwa1;\'%\'$v1\"<", 63558));
            WidthKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 61516));
            KindEntryTwo = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 62871));
            KindEntryOne = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 59494));
            var hexDigit = (char)tomokh.bfpxhg(98);
            KindEntryThree = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 60166));
            PixelSizeKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 63062));
            OpeningEntry = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 59188));
            HeightKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 63287));
            biebup = new byte[tomokh.bfpxhg(224)];
            HorizontalResolutionKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 61885));
            LengthKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 63449));
            VerticalResolutionKey = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 60048));
            var row = tomokh.bfpxhg(0);
            KindSuffix = tommha.vgrlxm(tomokk.bfpxhq("C40%mmapwa1;\'%\'$v1\"<", 62521));

            // The outer loop fixes row and the inner loop walks column. Each pass sets the first
            // byte of entry (row, column) and the second byte of the transposed entry (column,
            // row). Once both loops finish, entry (a, b) holds the character for a in its first
            // byte and the character for b in its second byte.
            for (; row < tomokh.bfpxhg(37); row += tomokh.bfpxhg(1))
            {
                for (var column = tomokh.bfpxhg(0); column < tomokh.bfpxhg(37); column += tomokh.bfpxhg(1))
                {
                    biebup[(row * tomokh.bfpxhg(37) + column) * tomokh.bfpxhg(6)] = (byte)hexDigit;
                    biebup[(column * tomokh.bfpxhg(37) + row) * tomokh.bfpxhg(6) + tomokh.bfpxhg(1)] = (byte)hexDigit;
                }

                // The character advances by one per row. When it reaches the checked value it
                // jumps to another one, so the row characters are not one contiguous run.
                hexDigit = (char)(hexDigit + tomokh.bfpxhg(1));
                if (hexDigit == tomokh.bfpxhg(63))
                {
                    hexDigit = (char)tomokh.bfpxhg(141);
                }
            }
        }

        /// <summary>
        /// Reads every field it needs from source up front. An image kind outside the five accepted
        /// values raises tommgz before any data is loaded.
        /// </summary>
        public tommma(tommml owner, tommhn source)
            : base(owner)
        {
            imageKind = source.yggxgo;
            if (imageKind != tomokh.bfpxhg(5) &&
                imageKind != tomokh.bfpxhg(2) &&
                imageKind != tomokh.bfpxhg(7) &&
                imageKind != tomokh.bfpxhg(6) &&
                imageKind != tomokh.bfpxhg(1))
            {
                throw new tommgz(tomokk.bfpxhq("Ixpqem$fc!;vc(!#|\'&9$4!", 59630));
            }

            renderMode = source.yggxfu;
            pixelHeight = source.hncdbv;
            displayWidth = source.yggxgq;
            // Must come after imageKind is assigned, because LoadData chooses its path from
            // imageKind.
            dataChunks = LoadData(source);
            pixelWidth = source.ywkcij;
            displayHeight = source.yggxgp;
        }

        private byte[][] LoadData(tommhn source)
        {
            // Number of leading bytes dropped from the data for one image kind. The in-memory path
            // skips them by offset; the stream path reads and discards them.
            var headerLength = tomokh.bfpxhg(80);
            var output = new tommmw();
            byte[][] result;
            try
            {
                // One kind takes its bytes from tommvu.entmsb(source) and ignores both yggxgn and
                // yggxhc.
                if (imageKind == tomokh.bfpxhg(2))
                {
                    output.tbbbqh(tommvu.entmsb(source));
                }
                else
                {
                    var data = source.yggxgn;
                    // In-memory data wins over opening a stream from yggxhc.
                    if (data != null)
                    {
                        if (imageKind == tomokh.bfpxhg(5))
                        {
                            output.Write(data, headerLength, data.Length - headerLength);
                        }
                        else
                        {
                            output.tbbbqh(data);
                        }
                    }
                    else
                    {
                        // The stream is read to its end by tbbbqn and then disposed here.
                        var input = tommgo.oiuqrd(source.yggxhc);
                        if (imageKind == tomokh.bfpxhg(5))
                        {
                            for (var index = tomokh.bfpxhg(0); index < headerLength; index += tomokh.bfpxhg(1))
                            {
                                // ReadByte returns -1 at end of stream, so a source shorter than
                                // headerLength raises IOException.
                                if (input.ReadByte() < tomokh.bfpxhg(0))
                                {
                                    throw new IOException(tomokk.bfpxhq("?1\'!&qvf&!+ecq<(}9)?( ", 59831));
                                }
                            }
                        }

                        output.tbbbqn(input);
                        input.Dispose();
                    }
                }

                result = output.tbbbqm();
            }
            catch (IOException exception)
            {
                // Any IOException from reading or skipping is rethrown as tommgz carrying only its
                // message.
                throw new tommgz(exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Sums the chunk lengths. Empty dataChunks gives 0.
        /// </summary>
        private int GetDataLength()
        {
            var total = tomokh.bfpxhg(0);
            for (var index = tomokh.bfpxhg(0); index < dataChunks.Length; index += tomokh.bfpxhg(1))
            {
                total += dataChunks[index].Length;
            }

            return total;
        }

        /// <summary>
        /// Each data byte, masked, selects a slice of biebup of fixed length starting at the masked
        /// value times the stride. A separator byte follows every fixed count of slices. The
        /// trailing separator is written only for a partly filled last line, so empty data writes
        /// nothing and no empty line follows a full one.
        /// </summary>
        private void WriteHexData(Stream stream)
        {
            var lineCount = tomokh.bfpxhg(0);
            foreach (var chunk in dataChunks)
            {
                for (var index = tomokh.bfpxhg(0); index < chunk.Length; index += tomokh.bfpxhg(1))
                {
                    stream.Write(
                        biebup,
                        (chunk[index] & tomokh.bfpxhg(28)) * tomokh.bfpxhg(6),
                        tomokh.bfpxhg(6));
                    lineCount += tomokh.bfpxhg(1);
                    if (lineCount == tomokh.bfpxhg(60))
                    {
                        stream.WriteByte((byte)tomokh.bfpxhg(17));
                        lineCount = tomokh.bfpxhg(0);
                    }
                }
            }

            if (lineCount > tomokh.bfpxhg(0))
            {
                stream.WriteByte((byte)tomokh.bfpxhg(17));
            }
        }

        /// <summary>
        /// Selects which tommko array follows tommkb.biebld when includeHeader is set. A value
        /// other than 0 to 3 adds nothing after it.
        /// </summary>
        public void miquaf(int mode)
        {
            renderMode = mode;
        }

        /// <summary>
        /// Turns the leading header bytes and the trailing tommka.biebla bytes on or off in ypohiu.
        /// </summary>
        public void miquag(bool value)
        {
            includeHeader = value;
        }

        /// <summary>
        /// Writes, in order: the optional header, the opening and kind entries, then size entries
        /// chosen by flags from biebkj.ieopge(), then the data, then biebkf twice, then the
        /// optional trailer, then one final byte.
        /// </summary>
        public override void ypohiu(Stream stream)
        {
            if (includeHeader)
            {
                stream.Write(tommkb.biebld, tomokh.bfpxhg(0), tommkb.biebld.Length);
                switch (renderMode)
                {
                    case 0:
                        stream.Write(tommko.jdqghj, tomokh.bfpxhg(0), tommko.jdqghj.Length);
                        break;
                    case 2:
                        stream.Write(tommko.jdqghk, tomokh.bfpxhg(0), tommko.jdqghk.Length);
                        break;
                    case 1:
                        stream.Write(tommko.jdqghh, tomokh.bfpxhg(0), tommko.jdqghh.Length);
                        break;
                    case 3:
                        stream.Write(tommko.jdqghi, tomokh.bfpxhg(0), tommko.jdqghi.Length);
                        break;
                }
            }

            stream.Write(biebki, tomokh.bfpxhg(0), biebki.Length);
            stream.Write(OpeningEntry, tomokh.bfpxhg(0), OpeningEntry.Length);
            stream.Write(biebki, tomokh.bfpxhg(0), biebki.Length);
            stream.Write(KindPrefix, tomokh.bfpxhg(0), KindPrefix.Length);
            // Cases are the kind minus a fixed offset. Two pairs of differences share an entry,
            // and any difference not listed writes nothing between KindPrefix and KindSuffix.
            switch (imageKind - tomokh.bfpxhg(1))
            {
                case 0:
                    stream.Write(KindEntryOne, tomokh.bfpxhg(0), KindEntryOne.Length);
                    break;
                case 1:
                case 2:
                    stream.Write(KindEntryTwo, tomokh.bfpxhg(0), KindEntryTwo.Length);
                    break;
                case 3:
                case 5:
                    stream.Write(KindEntryThree, tomokh.bfpxhg(0), KindEntryThree.Length);
                    break;
            }

            stream.Write(KindSuffix, tomokh.bfpxhg(0), KindSuffix.Length);

            byte[] byteArray;
            // Writes pixel width and height, then each resolution as a constant times display size
            // over pixel size. For example, a display width twice the pixel width gives twice the
            // constant, truncated by the int cast.
            if (biebkj.ieopge().vysguc())
            {
                stream.Write(PixelSizeKey, tomokh.bfpxhg(0), PixelSizeKey.Length);
                stream.Write(
                    byteArray = uuiakz((int)pixelWidth),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
                stream.Write(
                    byteArray = uuiakz((int)pixelHeight),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
                stream.Write(HorizontalResolutionKey, tomokh.bfpxhg(0), HorizontalResolutionKey.Length);
                stream.Write(
                    byteArray = uuiakz((int)(tomokh.bfpxhi(26) * displayWidth / pixelWidth)),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
                stream.Write(VerticalResolutionKey, tomokh.bfpxhg(0), VerticalResolutionKey.Length);
                stream.Write(
                    byteArray = uuiakz((int)(tomokh.bfpxhi(26) * displayHeight / pixelHeight)),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
            }

            // When vysgty is true, width and height are always written, scaled by one constant.
            // Otherwise each is written only when tommfu.blfjpe holds for its pixel and display
            // pair, or for one image kind, and scaled by a different constant.
            if (biebkj.ieopge().vysgty())
            {
                stream.Write(WidthKey, tomokh.bfpxhg(0), WidthKey.Length);
                stream.Write(
                    byteArray = uuiakz((int)(displayWidth * tomokh.bfpxhj(94))),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
                stream.Write(HeightKey, tomokh.bfpxhg(0), HeightKey.Length);
                stream.Write(
                    byteArray = uuiakz((int)(displayHeight * tomokh.bfpxhj(94))),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
            }
            else
            {
                if (tommfu.blfjpe(pixelWidth, displayWidth) ||
                    imageKind == tomokh.bfpxhg(2))
                {
                    stream.Write(WidthKey, tomokh.bfpxhg(0), WidthKey.Length);
                    stream.Write(
                        byteArray = uuiakz((int)(displayWidth * tomokh.bfpxhi(119))),
                        tomokh.bfpxhg(0),
                        byteArray.Length);
                }

                if (tommfu.blfjpe(pixelHeight, displayHeight) ||
                    imageKind == tomokh.bfpxhg(2))
                {
                    stream.Write(HeightKey, tomokh.bfpxhg(0), HeightKey.Length);
                    stream.Write(
                        byteArray = uuiakz((int)(displayHeight * tomokh.bfpxhi(119))),
                        tomokh.bfpxhg(0),
                        byteArray.Length);
                }
            }

            // When vysgtz is true, the data goes out as raw bytes after a LengthKey entry taken
            // from GetDataLength. A tommmw stream receives all chunks in one tbbbqi call instead
            // of the loop below.
            if (biebkj.ieopge().vysgtz())
            {
                stream.WriteByte((byte)tomokh.bfpxhg(17));
                stream.Write(LengthKey, tomokh.bfpxhg(0), LengthKey.Length);
                stream.Write(
                    byteArray = uuiakz(GetDataLength()),
                    tomokh.bfpxhg(0),
                    byteArray.Length);
                stream.Write(biebkh, tomokh.bfpxhg(0), biebkh.Length);
                if (stream is tommmw)
                {
                    ((tommmw)stream).tbbbqi(dataChunks);
                }
                else
                {
                    for (var index = tomokh.bfpxhg(0);
                        index < dataChunks.Length;
                        index += tomokh.bfpxhg(1))
                    {
                        stream.Write(dataChunks[index], tomokh.bfpxhg(0), dataChunks[index].Length);
                    }
                }
            }
            else
            {
                // Without vysgtz, the data goes out through the lookup table after a separator
                // byte, so its size grows by the slice length per byte and no length entry is
                // written.
                stream.Write(biebkh, tomokh.bfpxhg(0), biebkh.Length);
                stream.WriteByte((byte)tomokh.bfpxhg(17));
                WriteHexData(stream);
            }

            // biebkf is written twice in a row, and both copies follow the data on either path.
            stream.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
            stream.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
            // Pairs with the header bytes written at the start under the same flag.
            if (includeHeader)
            {
                stream.Write(tommka.biebla, tomokh.bfpxhg(0), tommka.biebla.Length);
            }

            stream.WriteByte((byte)tomokh.bfpxhg(17));
        }
    }
}
