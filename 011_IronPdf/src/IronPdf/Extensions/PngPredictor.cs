/*
 * Inflates a compressed byte stream and, when the image parameters name a PNG predictor (10 to 15)
 * with a nonzero column count, undoes the per-row PNG filters on the inflated bytes. Decompress
 * reads everything into memory first, then decodeAdaptive walks the rows in order, picking one of
 * the filter methods from each row's leading filter byte. The filter methods share one indexing
 * scheme: the source has one extra filter byte per row, while the output does not. Later rows read
 * from rows already written, so rows must be decoded top to bottom. Compress deflates data at a
 * chosen level.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Inflates Flate streams inside the pdf and reverses their Png predictors
    /// </summary>
    internal sealed class PngPredictor : DecompressStreamContainer
    {
        /// <summary>
        /// Picks whichever of left (a), above (b) or upper-left (c) is closest to a + b - c,
        /// breaking ties in the order a, b, c. For example, a=10, b=20, c=15 gives p=15, pa=5,
        /// pb=5, pc=0, so c is returned.
        /// </summary>
        private byte paethPredictor(byte a, byte b, byte c)
        {
            var p = a + b - c;
            var pa = Math.Abs(p - a);
            var pb = Math.Abs(p - b);
            var pc = Math.Abs(p - c);

            if (pa <= pb && pa <= pc)
            {
                return a;
            }

            if (pb <= pc)
            {
                return b;
            }

            return c;
        }

        private void filterSub(byte[] before, byte[] after, int numBytesInRow, int rowIndex, int colIndex, int numColors)
        {
            // Source row stride is numBytesInRow + 1 and the + 1 skips that row's filter byte;
            // numColors here is bytes per pixel, so the first pixel has no left neighbour and adds
            // 0, and the byte cast wraps the sum modulo 256.
            after[rowIndex * numBytesInRow + colIndex] = (byte)(before[rowIndex * (numBytesInRow + 1) + colIndex + 1] + (colIndex >= numColors ? after[rowIndex * numBytesInRow + colIndex - numColors] : 0));
        }

        private void filterUp(byte[] before, byte[] after, int numBytesInRow, int rowIndex, int colIndex, int numColors)
        {
            // The first row has no row above, which counts as zero, so the raw byte is copied.
            if (rowIndex == 0)
            {
                after[rowIndex * numBytesInRow + colIndex] = before[rowIndex * (numBytesInRow + 1) + colIndex + 1];
                return;
            }

            // Adds the already decoded byte in the same column of the previous output row.
            after[rowIndex * numBytesInRow + colIndex] = (byte)(after[rowIndex * numBytesInRow - numBytesInRow + colIndex] + before[rowIndex * (numBytesInRow + 1) + colIndex + 1]);
        }

        private byte[] decodePredictor(byte[] src, MultiMerge imageType)
        {
            // Predictor values 10 to 15 map to cases 0 to 5. Decompress only calls this within
            // that range, so the default case is reached only by other callers.
            switch (imageType.Predictor - 10)
            {
                // Every row carries its own filter byte, and a row whose byte differs from a fixed
                // predictor is decoded by that byte anyway, so all PNG predictors decode per row.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    return decodeAdaptive(src, imageType);
                default:
                    throw new ArgumentException($"Unknown predictor value, '{imageType.Predictor}'");
            }
        }

        private byte[] decodeAdaptive(byte[] src, MultiMerge imageType)
        {
            byte[] result = null;

            // Row size in bytes, rounded up to whole bytes, plus one filter byte. For example, 100
            // columns of 3 colours at 8 bits gives (2400 + 7) / 8 + 1 = 301, numColours = 300 and
            // bytesPerPixel = 3.
            var numBytesInRow = (imageType.Columns * imageType.Colors * imageType.BitsPerComponent + 7) / 8 + 1;
            var numColours = numBytesInRow - 1;
            var bytesPerPixel = (imageType.BitsPerComponent * imageType.Colors + 7) / 8;
            // Input that is not a whole number of rows is rejected before any decoding starts.
            if (src.Length % numBytesInRow != 0)
            {
                throw new ArgumentException("Invalid input length");
            }
            var numRows = src.Length / numBytesInRow;
            result = new byte[numRows * numColours];

            for (var rowIndex = 0; rowIndex < numRows; rowIndex++)
            {
                // Each row's first byte picks its filter, so filters can differ from row to row.
                var filterType = src[rowIndex * numBytesInRow];

                Action<byte[], byte[], int, int, int, int> filterMethod;

                switch (filterType)
                {
                    case 0:
                        filterMethod = filterNone;
                        break;
                    case 1:
                        filterMethod = filterSub;
                        break;
                    case 2:
                        filterMethod = filterUp;
                        break;
                    case 3:
                        filterMethod = filterAvg;
                        break;
                    case 4:
                        filterMethod = filterPaeth;
                        break;
                    default:
                        throw new ArgumentException("Unknown filter type value");
                }

                var colIndex = 0;
                // Columns run left to right because the Sub, Average and Paeth filters read the
                // byte one pixel to the left that was decoded earlier in this row.
                while (colIndex < numColours)
                {
                    filterMethod(src, result, numColours, rowIndex, colIndex, bytesPerPixel);
                    colIndex++;
                }
            }
            return result;
        }

        private void filterNone(byte[] before, byte[] after, int numBytesInRow, int rowIndex, int colIndex, int numColors)
        {
            after[rowIndex * numBytesInRow + colIndex] = before[rowIndex * (numBytesInRow + 1) + colIndex + 1];
        }

        private void filterAvg(byte[] before, byte[] after, int numBytesInRow, int rowIndex, int colIndex, int numColors)
        {
            if (rowIndex == 0)
            {
                // With no row above, the average is just the left byte halved (integer division),
                // or 0 for the first pixel.
                after[rowIndex * numBytesInRow + colIndex] = (byte)(before[rowIndex * (numBytesInRow + 1) + colIndex + 1] + (colIndex >= numColors ? after[rowIndex * numBytesInRow + colIndex - numColors] : 0) / 2);
                return;
            }

            // Averages the left and above bytes as ints before truncating, so the sum cannot
            // overflow a byte.
            after[rowIndex * numBytesInRow + colIndex] = (byte)(before[rowIndex * (numBytesInRow + 1) + colIndex + 1] + ((colIndex >= numColors ? after[rowIndex * numBytesInRow + colIndex - numColors] : 0) + after[rowIndex * numBytesInRow - numBytesInRow + colIndex]) / 2);
        }

        private void filterPaeth(byte[] before, byte[] after, int numBytesInRow, int rowIndex, int colIndex, int numColors)
        {
            if (rowIndex == 0)
            {
                // Passing 0 for above and upper-left makes the predictor return the left byte,
                // since pa is 0.
                after[rowIndex * numBytesInRow + colIndex] = (byte)(before[rowIndex * (numBytesInRow + 1) + colIndex + 1] + paethPredictor(colIndex >= numColors ? after[rowIndex * numBytesInRow + colIndex - numColors] : (byte)0, (byte)0, (byte)0));
                return;
            }

            after[rowIndex * numBytesInRow + colIndex] = (byte)(before[rowIndex * (numBytesInRow + 1) + colIndex + 1] + paethPredictor(colIndex >= numColors ? after[rowIndex * numBytesInRow + colIndex - numColors] : (byte)0,
                after[rowIndex * numBytesInRow - numBytesInRow + colIndex], colIndex >= numColors ? after[rowIndex * numBytesInRow - numBytesInRow + colIndex - numColors] : (byte)0));
        }

        public override byte[] Decompress(byte[] data, MultiMerge imageType)
        {
            byte[] result = null;
            // The whole inflated stream is collected in outMemory, read in 4096-byte chunks until
            // Read returns 0.
            var inMemory = new MemoryStream(data);

            var outMemory = new MemoryStream();

            var decompressStream = new InflaterInputStream(inMemory, new Inflater(false));
            var fullBuffer = new byte[4096];

            int readEach;
            do
            {
                readEach = decompressStream.Read(fullBuffer, 0, fullBuffer.Length);
                if (readEach > 0)
                {
                    outMemory.Write(fullBuffer, 0, readEach);
                }
            } while (readEach > 0);

            decompressStream.Release();
            outMemory.Flush();
            result = outMemory.ToArray();

            // Without predictor parameters, or with a zero column count, the inflated bytes are
            // returned as they are.
            if (imageType != null && imageType.Predictor >= 10 && imageType.Predictor <= 15 && imageType.Columns != 0)
            {
                result = decodePredictor(result, imageType);
            }

            return result;
        }

        public override byte[] Compress(byte[] data)
        {
            return Compress(data, DeflateCompressionLevel.Default);
        }

        public byte[] Compress(byte[] data, DeflateCompressionLevel level)
        {
            var inMemory = new MemoryStream();

            // Fastest maps to 1 and Best maps to 9; any other level keeps -1.
            var deflateLevel = -1;
            if (level == DeflateCompressionLevel.Fastest)
            {
                deflateLevel = 1;
            }
            else if (level == DeflateCompressionLevel.Best)
            {
                deflateLevel = 9;
            }

            var compressStream = new DeflaterOutputStream(inMemory, new Deflater(deflateLevel, false));
            compressStream.Write(data, 0, data.Length);
            // Finish is called before ToArray so that the remaining compressed output is written
            // to inMemory.
            compressStream.Finish();

            return inMemory.ToArray();
        }
    }
}
