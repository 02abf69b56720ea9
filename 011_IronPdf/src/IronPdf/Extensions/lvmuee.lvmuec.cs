/*
 * Inflates a compressed byte array and then, when the parameters ask for it, reverses PNG-style
 * row filters (None, Sub, Up, Average, Paeth) to recover the raw rows. pwgxpc reads the inflater
 * to the end, checks the predictor value in lvmueb.oqmxkm and passes the inflated bytes to
 * ApplyPredictor. ApplyPredictor picks one filter delegate for DecodeRows, or defers to
 * DecodeRowsWithOwnFilter, which reads each row's own tag byte. Each source row is one tag byte
 * followed by rowBytes data bytes, and the output keeps only the data bytes. The filters read
 * neighbours from bytes already decoded into the target, so rows must run top to bottom and
 * columns left to right.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    class lvmuee : lvmuec
    {
        /// <summary>
        /// Skips inflation and sends the bytes straight to predictor decoding.
        /// </summary>
        public override byte[] pwgxpb(byte[] data) => ApplyPredictor(data, lvmxrj.dykfqh(0));

        public override byte[] pwgxpc(byte[] data, lvmueb parameters)
        {
            byte[] result = null;
            var input = new MemoryStream(data);
            var output = new MemoryStream();
            var inflater = new lvmubb(input, new lvmuav(lvmxrj.dykfqh(0) != 0));
            var buffer = new byte[lvmxrj.dykfqh(216)];
            int read;
            do
            {
                // Reads in buffer-sized chunks until Read reports no bytes, copying only the count
                // actually read.
                read = inflater.Read(buffer, lvmxrj.dykfqh(0), buffer.Length);
                if (read > lvmxrj.dykfqh(0))
                {
                    output.Write(buffer, lvmxrj.dykfqh(0), read);
                }
            }
            while (read > lvmxrj.dykfqh(0));
            // Called only after the inflater has been drained.
            inflater.ssprdf();
            output.Flush();
            result = output.ToArray();
            if (output.Length < lvmxrj.dykfqh(0))
            {
                return null;
            }
            // With no parameters, or a predictor outside this range, the inflated bytes are
            // returned without any row decoding.
            if (parameters == null || parameters.oqmxkm < lvmxrj.dykfqh(13) || parameters.oqmxkm > lvmxrj.dykfqh(61))
            {
                return result;
            }
            // Predictor decoding also depends on oqmxkn being nonzero; with zero the inflated
            // bytes come back as they are.
            if (parameters.oqmxkn != 0)
            {
                result = ApplyPredictor(result, parameters);
            }
            return result;
        }

        /// <summary>
        /// Subtracts an offset from the predictor: 0 to 4 choose one fixed filter, 5 lets each row
        /// name its own filter, and any other value throws ArgumentException carrying the
        /// predictor.
        /// </summary>
        private byte[] ApplyPredictor(byte[] data, lvmueb parameters)
        {
            Action<byte[], byte[], int, int, int, int> filter;
            var predictor = parameters.oqmxkm;
            switch (predictor - lvmxrj.dykfqh(13))
            {
                case 0:
                    filter = RowNone;
                    break;
                case 1:
                    filter = RowSub;
                    break;
                case 2:
                    filter = RowUp;
                    break;
                case 3:
                    filter = RowAverage;
                    break;
                case 4:
                    filter = RowPaeth;
                    break;
                case 5:
                    return DecodeRowsWithOwnFilter(data, parameters);
                default: throw new ArgumentException(string.Format(lvmxri.dykfqh(356878), parameters.oqmxkm));
            }
            // The shifted predictor is passed along as the filter byte rows are expected to carry; a
            // row tagged with a different filter switches to per-row decoding.
            return DecodeRows(data, parameters, filter, parameters.oqmxkm - lvmxrj.dykfqh(13));
        }

        private byte[] DecodeRows(byte[] data, lvmueb parameters, Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // rowLength is one byte longer than rowBytes; that extra leading byte in each source
            // row is the filter tag.
            int rowLength = (parameters.oqmxkn * parameters.oqmxkp * parameters.oqmxko + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2) + lvmxrj.dykfqh(1);
            int rowBytes = rowLength - lvmxrj.dykfqh(1);
            int bytesPerPixel = (parameters.oqmxko * parameters.oqmxkp + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2);
            int length = data.Length;
            // Input must hold a whole number of rows; a partial trailing row throws instead of
            // being dropped.
            if (length % rowLength != 0) throw new ArgumentException(lvmxri.dykfqh(357092));
            int rows = length / rowLength;
            // Tag bytes are stripped, so 20 input bytes with rowLength 5 give 4 rows and 16 output
            // bytes.
            var result = new byte[rows * rowBytes];
            for (int row = lvmxrj.dykfqh(0); row < rows; row += lvmxrj.dykfqh(1))
            {
                // A row with another filter byte sends the whole stream to the per-row decoding,
                // since each row may choose its own filter.
                if (data[row * rowLength] != filterType) return DecodeRowsWithOwnFilter(data, parameters);
                // Column order matters, because Sub, Average and Paeth read target bytes
                // bytesPerPixel back, which must already be decoded.
                for (int column = lvmxrj.dykfqh(0); column < rowBytes; column += lvmxrj.dykfqh(1))
                {
                    filter(data, result, rowBytes, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same row layout as DecodeRows, but chooses the filter from each row's tag byte,
        /// so different rows may use different filters.
        /// </summary>
        private byte[] DecodeRowsWithOwnFilter(byte[] data, lvmueb parameters)
        {
            int rowLength = (parameters.oqmxkn * parameters.oqmxkp * parameters.oqmxko + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2) + lvmxrj.dykfqh(1);
            int rowBytes = rowLength - lvmxrj.dykfqh(1);
            int bytesPerPixel = (parameters.oqmxko * parameters.oqmxkp + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2);
            int length = data.Length;
            if (length % rowLength != 0) throw new ArgumentException(lvmxri.dykfqh(357024));
            int rows = length / rowLength;
            var result = new byte[rows * rowBytes];
            for (int row = lvmxrj.dykfqh(0); row < rows; row += lvmxrj.dykfqh(1))
            {
                Action<byte[], byte[], int, int, int, int> filter;
                switch (data[row * rowLength])
                {
                    case 0:
                        filter = RowNone;
                        break;
                    case 1:
                        filter = RowSub;
                        break;
                    case 2:
                        filter = RowUp;
                        break;
                    case 3:
                        filter = RowAverage;
                        break;
                    case 4:
                        filter = RowPaeth;
                        break;
                    default:
                        // A tag byte above 4 is not a known filter and stops decoding with an
                        // exception.
                        throw new ArgumentException(lvmxri.dykfqh(357016));
                }
                for (int column = lvmxrj.dykfqh(0); column < rowBytes; column += lvmxrj.dykfqh(1))
                {
                    filter(data, result, rowBytes, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// Source index row*(rowBytes+1)+column+1 skips the tag byte; with rowBytes 4, row 2,
        /// column 1 it reads source[11] into target[9].
        /// </summary>
        private void RowNone(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel)
        {
            target[row * rowBytes + column] = source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)];
        }

        /// <summary>
        /// Adds the decoded byte in the same column of the previous row; the byte cast wraps the
        /// sum, so 200 + 100 gives 44.
        /// </summary>
        private void RowUp(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel)
        {
            if (row != 0)
            {
                target[row * rowBytes + column] = (byte)(target[row * rowBytes - rowBytes + column] + source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)]);
            }
            else
            {
                // The first row has nothing above it, so the above value counts as zero and the
                // byte is copied.
                target[row * rowBytes + column] = source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)];
            }
        }

        /// <summary>
        /// Adds the byte bytesPerPixel to the left; like the other filters, it reads that neighbour
        /// from the target, not the source.
        /// </summary>
        private void RowSub(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // The left neighbour is the decoded byte bytesPerPixel back in the same row, or zero
            // for the first pixel of a row.
            target[row * rowBytes + column] = (byte)(source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)] + (column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0));
        }

        /// <summary>
        /// Left and above are summed as int before the division, so that sum does not wrap; only
        /// the final addition to the source byte is truncated to a byte.
        /// </summary>
        private void RowAverage(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel)
        {
            if (row != 0)
            {
                // The result is cast to byte, so the addition wraps modulo 256.
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)] + ((column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) + target[row * rowBytes - rowBytes + column]) / lvmxrj.dykfqh(7));
            }
            else
            {
                // In the first row only the left neighbour is divided, since above counts as zero.
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)] + (column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) / lvmxrj.dykfqh(7));
            }
        }

        /// <summary>
        /// Passes left, above and upper-left to PaethPredictor; left and upper-left become zero
        /// when column &lt; bytesPerPixel, and in the first row above and upper-left are both zero.
        /// </summary>
        private void RowPaeth(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel)
        {
            if (row != 0)
            {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)] + PaethPredictor(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)lvmxrj.dykfqh(0), target[row * rowBytes - rowBytes + column], column >= bytesPerPixel ? target[row * rowBytes - rowBytes + column - bytesPerPixel] : (byte)lvmxrj.dykfqh(0)));
            }
            else
            {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + lvmxrj.dykfqh(1)) + column + lvmxrj.dykfqh(1)] + PaethPredictor(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)lvmxrj.dykfqh(0), (byte)lvmxrj.dykfqh(0), (byte)lvmxrj.dykfqh(0)));
            }
        }

        /// <summary>
        /// Picks the neighbour nearest to left + above - upperLeft, preferring left and then above
        /// on ties; left 10, above 20, upperLeft 15 gives estimate 15 and distances 5, 5, 0, so
        /// upperLeft wins.
        /// </summary>
        private byte PaethPredictor(byte left, byte above, byte upperLeft)
        {
            int estimate = left + above - upperLeft;
            var leftDistance = Math.Abs(estimate - left);
            var aboveDistance = Math.Abs(estimate - above);
            var upperLeftDistance = Math.Abs(estimate - upperLeft);
            if (leftDistance <= aboveDistance && leftDistance <= upperLeftDistance)
            {
                return left;
            }
            if (aboveDistance <= upperLeftDistance)
            {
                return above;
            }
            return upperLeft;
        }
    }
}
