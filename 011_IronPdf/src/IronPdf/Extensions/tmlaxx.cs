/*
 * Decodes a byte array by reading it through a tmlaua stream into memory. When the parameters ask
 * for it, it then reverses per-row byte prediction, and it can also encode data through a tmlaty
 * stream at a chosen level. pryldj drives decoding: after the stream is drained it calls
 * ApplyPredictor, which either applies one filter to every row through DecodeRows or lets
 * DecodeRowsWithRowFilters choose per row from each row's leading tag byte. Each filter builds one
 * output byte from the matching input byte plus neighbours already decoded in the output buffer,
 * so rows and columns must be processed in ascending order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmlaxx : tmlaxv
    {
        /// <summary>
        /// Reverses one filter across all rows, checking the tag at the start of each row; as soon
        /// as a row's tag differs from filterType, the partial result is dropped and the whole
        /// buffer is decoded again by DecodeRowsWithRowFilters.
        /// </summary>
        private byte[] DecodeRows(byte[] data, tmlaxu parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // The input row length is derived from the product of the three parameter fields plus
            // a fixed count of leading tag bytes; bytesPerRow removes that count again, and
            // bytesPerPixel is the distance back to the left neighbour used by the filters.
            int rowLength = (parameters.dvljbm * parameters.dvljbk * parameters.dvljbl + tmless.cilcdv(34)) / tmless.cilcdv(7) + tmless.cilcdv(2);
            int bytesPerRow = rowLength - tmless.cilcdv(2);
            int bytesPerPixel = (parameters.dvljbl * parameters.dvljbk + tmless.cilcdv(34)) / tmless.cilcdv(7);
            int length = data.Length;
            // Input must hold a whole number of rows; a trailing partial row throws rather than
            // being padded or ignored.
            if (length % rowLength != 0)
            {
                throw new System.ArgumentException(tmlesr.cilcds(595137));
            }
            int rows = length / rowLength;
            byte[] result = new byte[rows * bytesPerRow];
            for (int row = tmless.cilcdv(0); row < rows; row += tmless.cilcdv(2))
            {
                // The first byte of each input row is its filter tag.
                if (data[row * rowLength] != filterType)
                {
                    return DecodeRowsWithRowFilters(data, parameters);
                }
                for (int column = tmless.cilcdv(0); column < bytesPerRow; column += tmless.cilcdv(2))
                {
                    filter.Invoke(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the predictor field, minus a fixed offset, to a filter: offsets 0 to 4 force one
        /// filter for all rows, 5 defers to per-row tags, and any other value throws with the
        /// predictor value in the message.
        /// </summary>
        private byte[] ApplyPredictor(byte[] data, tmlaxu parameters)
        {
            System.Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.dvljbn;
            switch (predictor - tmless.cilcdv(16))
            {
                case 0: filter = new System.Action<byte[], byte[], int, int, int, int>(NoFilter); break;
                case 1: filter = new System.Action<byte[], byte[], int, int, int, int>(SubFilter); break;
                case 2: filter = new System.Action<byte[], byte[], int, int, int, int>(UpFilter); break;
                case 3: filter = new System.Action<byte[], byte[], int, int, int, int>(AverageFilter); break;
                case 4: filter = new System.Action<byte[], byte[], int, int, int, int>(PaethFilter); break;
                case 5: return DecodeRowsWithRowFilters(data, parameters);
                default: throw new System.ArgumentException(string.Format(tmlesr.cilcds(595085),
                    parameters.dvljbn));
            }
            // The same offset is passed as the tag every row must carry, so any row tagged
            // differently sends decoding down the per-row path.
            return DecodeRows(data, parameters, filter, parameters.dvljbn - tmless.cilcdv(16));
        }

        /// <summary>
        /// Standard PNG Paeth predictor: it returns whichever neighbour is closest to left + above
        /// - upperLeft, preferring left and then above on ties. For left 10, above 20 and upperLeft
        /// 15, the estimate is 15 and the distances are 5, 5 and 0, so upperLeft is returned.
        /// </summary>
        private byte PaethPredictor(byte left, byte above, byte upperLeft)
        {
            int estimate = left + above - upperLeft;
            int distanceLeft = System.Math.Abs(estimate - left);
            int distanceAbove = System.Math.Abs(estimate - above);
            int distanceUpperLeft = System.Math.Abs(estimate - upperLeft);
            if (distanceLeft <= distanceAbove && distanceLeft <= distanceUpperLeft)
            {
                return left;
            }
            if (distanceAbove <= distanceUpperLeft)
            {
                return above;
            }
            return upperLeft;
        }

        /// <summary>
        /// On the first row there is no decoded row above, so only the left neighbour takes part,
        /// or 0 within the first pixel.
        /// </summary>
        private void AverageFilter(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                // The input index skips each row's tag bytes, because an input row is bytesPerRow
                // plus the same fixed count used for rowLength; the byte cast keeps the low eight
                // bits, so the sum wraps.
                output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)] +
                    (column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0) /
                    tmless.cilcdv(4));
                return;
            }
            // Later rows also use the byte directly above, read from the previous row of the
            // already decoded output.
            output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)] +
                ((column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0) +
                output[row * bytesPerRow - bytesPerRow + column]) / tmless.cilcdv(4));
        }

        /// <summary>
        /// Copies the input byte across unchanged, shifted past the row's tag bytes.
        /// </summary>
        private void NoFilter(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            output[row * bytesPerRow + column] = input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)];
        }

        /// <summary>
        /// Works like DecodeRows but reads every row's own tag and picks the filter for that row
        /// alone, so one buffer may mix filter types.
        /// </summary>
        private byte[] DecodeRowsWithRowFilters(byte[] data, tmlaxu parameters)
        {
            int rowLength = (parameters.dvljbm * parameters.dvljbk * parameters.dvljbl + tmless.cilcdv(34)) / tmless.cilcdv(7) + tmless.cilcdv(2);
            int bytesPerRow = rowLength - tmless.cilcdv(2);
            int bytesPerPixel = (parameters.dvljbl * parameters.dvljbk + tmless.cilcdv(34)) / tmless.cilcdv(7);
            int length = data.Length;
            if (length % rowLength != 0)
            {
                throw new System.ArgumentException(tmlesr.cilcds(595115));
            }
            int rows = length / rowLength;
            byte[] result = new byte[rows * bytesPerRow];
            for (int row = tmless.cilcdv(0); row < rows; row += tmless.cilcdv(2))
            {
                System.Action<byte[], byte[], int, int, int, int> filter;
                byte filterType = data[row * rowLength];
                switch (filterType)
                {
                    case 0: filter = new System.Action<byte[], byte[], int, int, int, int>(NoFilter); break;
                    case 1: filter = new System.Action<byte[], byte[], int, int, int, int>(SubFilter); break;
                    case 2: filter = new System.Action<byte[], byte[], int, int, int, int>(UpFilter); break;
                    case 3: filter = new System.Action<byte[], byte[], int, int, int, int>(AverageFilter); break;
                    case 4: filter = new System.Action<byte[], byte[], int, int, int, int>(PaethFilter); break;
                    // A tag outside 0 to 4 stops decoding with an exception instead of being
                    // copied through.
                    default: throw new System.ArgumentException(tmlesr.cilcds(595059));
                }
                for (int column = tmless.cilcdv(0); column < bytesPerRow; column += tmless.cilcdv(2))
                {
                    filter.Invoke(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// Predicts from the left, above and upper-left neighbours. On the first row, above and
        /// upper-left count as zero; within the first pixel of any row, left and upper-left count
        /// as zero.
        /// </summary>
        private void PaethFilter(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)] +
                    PaethPredictor(column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : (byte)tmless.cilcdv(0),
                    (byte)tmless.cilcdv(0), (byte)tmless.cilcdv(0)));
                return;
            }
            output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)] +
                PaethPredictor(column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : (byte)tmless.cilcdv(0),
                output[row * bytesPerRow - bytesPerRow + column], column >= bytesPerPixel ? output[row * bytesPerRow - bytesPerRow + column - bytesPerPixel] : (byte)tmless.cilcdv(0)));
        }

        /// <summary>
        /// Adds the byte one pixel to the left in the same decoded row, or 0 within the first
        /// pixel.
        /// </summary>
        private void SubFilter(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)] +
                (column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0));
        }

        /// <summary>
        /// Adds the byte directly above from the previous decoded row; the first row has none and
        /// is copied as is.
        /// </summary>
        private void UpFilter(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                output[row * bytesPerRow + column] = input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)];
                return;
            }
            output[row * bytesPerRow + column] = (byte)(output[row * bytesPerRow - bytesPerRow + column] +
                input[row * (bytesPerRow + tmless.cilcdv(2)) + column + tmless.cilcdv(2)]);
        }

        /// <summary>
        /// Drains the tmlaua stream in buffer-sized chunks into memory until a read returns
        /// nothing, then calls xndpgp on it. The predictor is applied only when parameters exist,
        /// dvljbn lies within a fixed range and dvljbm is nonzero; otherwise the decoded bytes come
        /// back unchanged.
        /// </summary>
        public override byte[] pryldj(byte[] data, tmlaxu parameters)
        {
            byte[] result;

            var memoryStream = new MemoryStream(data);
            var writer = new MemoryStream();

            var zlibStream = new tmlaua(memoryStream, new tmlatu(tmless.cilcdv(0) != 0));
            byte[] buffer = new byte[tmless.cilcdv(2089)];

            int read;
            do
            {
                // Read may return fewer bytes than requested, so each chunk is written using its
                // actual count.
                read = zlibStream.Read(buffer, tmless.cilcdv(0), buffer.Length);
                if (read > tmless.cilcdv(0))
                {
                    writer.Write(buffer, tmless.cilcdv(0), read);
                }
            } while (read > tmless.cilcdv(0));

            zlibStream.xndpgp();

            writer.Flush();
            result = writer.ToArray();
            if (writer.Length < tmless.cilcdv(0))
            {
                return null;
            }
            if (parameters != null
                && parameters.dvljbn >= tmless.cilcdv(16)
                && parameters.dvljbn <= tmless.cilcdv(42)
                && parameters.dvljbm != 0)
            {
                result = ApplyPredictor(result, parameters);
            }

            return result;
        }

        public override byte[] pryldk(byte[] data)
        {
            return jnlgpu(data, tmlaul.Default);
        }

        /// <summary>
        /// Encodes data through a tmlaty stream into memory. BestSpeed and BestCompression each map
        /// to their own level, and every other value keeps -1 as the level handed to tmlato.
        /// </summary>
        public byte[] jnlgpu(byte[] data, tmlaul compression)
        {
            var output = new MemoryStream();
            int level = -1;
            if (compression == tmlaul.BestSpeed)
            {
                level = tmless.cilcdv(2);
            }
            else if (compression == tmlaul.BestCompression)
            {
                level = tmless.cilcdv(32);
            }

            var deflateStream = new tmlaty(output, new tmlato(level, tmless.cilcdv(0) != 0));
            deflateStream.Write(data, tmless.cilcdv(0), data.Length);
            deflateStream.fttyxr();

            // The memory stream is copied out only after fttyxr has been called on the tmlaty
            // stream.
            return output.ToArray();
        }
    }
}
