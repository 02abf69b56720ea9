/*
 * Compresses and decompresses byte arrays through the dttlyx writer and dttlyz reader stream
 * types, and after decompression can reverse per-row byte filters on the result. uatsdb pushes the
 * whole input through a dttlyx writer into a memory stream. uatsdd reads a dttlyz reader to the
 * end in fixed-size chunks, then passes the bytes to ApplyPredictor when the dttmck argument's
 * hlpabh lies in a set range and hlpabi is nonzero. ApplyPredictor either uses one filter for
 * every row or defers to UnfilterRowsPerRow, which reads a type byte at the start of each row. The
 * Filter methods share one indexing scheme and fill output row by row, so each can read values
 * already decoded for earlier rows and columns.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class dttmcn : dttmcl
    {
        /// <summary>
        /// Delegates with the egwpxv(0) mode; a mode that matches neither value compared below
        /// leaves the level at -1.
        /// </summary>
        public override byte[] uatsdb(byte[] ackq) => uatsdb(ackq, dttmln.egwpxv(0));

        public byte[] uatsdb(byte[] vjg, int a)
        {
            // -1 is kept for any a that matches neither compared value; only those two values
            // choose an explicit level.
            int level = -1;
            var output = new MemoryStream();

            if (a == dttmln.egwpxv(2))
            {
                level = dttmln.egwpxv(2);
            }
            else if (a == dttmln.egwpxv(5))
            {
                level = dttmln.egwpxv(33);
            }

            var deflater = new dttlyx(output, new dttlyo(level, dttmln.egwpxv(0) != 0));
            deflater.Write(vjg, dttmln.egwpxv(0), vjg.Length);
            // output is read only after nfpyqt has run on the writer, so this call must stay ahead
            // of the capacity trim below.
            deflater.nfpyqt();

            // GetBuffer returns the whole backing array, which can be larger than the written
            // data; setting Capacity to Length first makes the returned array exactly the written
            // bytes, so 10 written bytes in a 256-byte buffer come back as a 10-byte array.
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }

        public override byte[] uatsdd(byte[] ackv, dttmck a)
        {
            byte[] result = null;
            var input = new MemoryStream(ackv); //stream for the compressed input
            var output = new MemoryStream(); //stream for the decompressed output
            dttlyz inflater = new dttlyz(input, new dttlyt(dttmln.egwpxv(0) != 0));
            var buffer = new byte[dttmln.egwpxv(216)]; //buffer of decompressed data

            int count;
            // Only the count reported by each Read is copied, because a chunk may be only partly
            // filled; the loop ends once Read reports no more bytes.
            do
            {
                count = inflater.Read(buffer, dttmln.egwpxv(0), buffer.Length);
                if (count > dttmln.egwpxv(0))
                {
                    output.Write(buffer, dttmln.egwpxv(0), count);
                }
            }
            while (count > dttmln.egwpxv(0));
            inflater.Close();

            output.Flush();
            if (output.Length < dttmln.egwpxv(0))
            {
                return null;
            }

            output.Capacity = (int)output.Length;
            result = output.GetBuffer();

            // Filtering is reversed only when a is present, hlpabh lies in the inclusive
            // egwpxv(17) to egwpxv(62) range and hlpabi is nonzero; otherwise the inflated bytes
            // are returned unchanged.
            if (a != null && a.hlpabh >= dttmln.egwpxv(17) && a.hlpabh <= dttmln.egwpxv(62) && a.hlpabi != 0)
            {
                result = ApplyPredictor(result, a);
            }

            return result;
        }

        private byte[] ApplyPredictor(byte[] data, dttmck parameters)
        {
            System.Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.hlpabh;
            // hlpabh minus egwpxv(17) picks the case: offsets 0 to 4 use one filter for all rows,
            // offset 5 lets each row name its own filter, and any other offset throws with the
            // value in the message.
            switch (predictor - dttmln.egwpxv(17))
            {
                case 0:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(FilterNone);
                    break;
                case 1:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(FilterSub);
                    break;
                case 2:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(FilterUp);
                    break;
                case 3:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(FilterAverage);
                    break;
                case 4:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(FilterPaeth);
                    break;
                case 5:
                    return UnfilterRowsPerRow(data, parameters);
                default:
                    throw new ArgumentException(string.Format(dttmlo.bbcvlm("䳀䯁䰤䯷䯳䱧䱃䰥䰼䰵䱽䱙䰼䱳䰪䱽䱙䰲䰷䱃䰪", 61480), parameters.hlpabh));
            }
            // The same offset is passed as the filter type that every row's leading byte is
            // expected to hold.
            return UnfilterRows(data, parameters, filter, parameters.hlpabh - dttmln.egwpxv(17));
        }

        private byte[] UnfilterRows(byte[] data, dttmck parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // rowLength is one row's packed size derived from hlpabi, hlpabk and hlpabj, plus the
            // per-row prefix where the filter type is read; bytesPerRow drops that prefix again,
            // so the result holds only bytesPerRow bytes per row.
            int rowLength = (parameters.hlpabi * parameters.hlpabk * parameters.hlpabj + dttmln.egwpxv(35)) / dttmln.egwpxv(8) + dttmln.egwpxv(2);
            int bytesPerRow = rowLength - dttmln.egwpxv(2);

            // bytesPerPixel is how far back along a row Sub, Average and Paeth look for the left
            // neighbour; columns before it have no left neighbour and use 0.
            int bytesPerPixel = (parameters.hlpabj * parameters.hlpabk + dttmln.egwpxv(35)) / dttmln.egwpxv(8);
            int length = data.Length;
            // Input that does not split into whole rows is rejected before any decoding.
            if (length % rowLength != 0)
                throw new ArgumentException(dttmlo.bbcvlm("䲥䯸䱣䱥䰻䱰䰥䱉䰕䰌䰚䱪䱓䱧䱏䰚䱨䱒䰜䱯", 59224));
            int rows = length / rowLength;

            byte[] result = new byte[rows * bytesPerRow];

            for (int row = dttmln.egwpxv(0); row < rows; row += dttmln.egwpxv(2))
            {
                // If any row's type byte differs from the chosen filter, the whole buffer is
                // decoded again by UnfilterRowsPerRow, which builds a fresh result, so rows
                // already written here are discarded.
                if (data[row * rowLength] != filterType)
                    return UnfilterRowsPerRow(data, parameters);

                // Columns run left to right and rows top to bottom, so the left and upper
                // neighbours each filter reads from output are already decoded.
                for (int column = dttmln.egwpxv(0); column < bytesPerRow; column += dttmln.egwpxv(2))
                {
                    filter(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private byte[] UnfilterRowsPerRow(byte[] data, dttmck parameters)
        {
            int rowLength = (parameters.hlpabi * parameters.hlpabk * parameters.hlpabj + dttmln.egwpxv(35)) / dttmln.egwpxv(8) + dttmln.egwpxv(2);
            int bytesPerRow = rowLength - dttmln.egwpxv(2);

            int bytesPerPixel = (parameters.hlpabj * parameters.hlpabk + dttmln.egwpxv(35)) / dttmln.egwpxv(8);
            int length = data.Length;
            if (length % rowLength != 0)
                throw new ArgumentException(dttmlo.bbcvlm("䲺䯵䱣䱧䰹䱯䰛䱉䰟䰂䰒䱢䱋䱿䱙䰒䱀䱊䰔䱗", 58869));

            int rows = length / rowLength;

            byte[] result = new byte[rows * bytesPerRow];

            for (int row = dttmln.egwpxv(0); row < rows; row += dttmln.egwpxv(2))
            {
                System.Action<byte[], byte[], int, int, int, int> filter;
                // Each row's own type byte picks its filter; values 0 to 4 map to None, Sub, Up,
                // Average and Paeth, and any other value throws.
                switch (data[row * rowLength])
                {
                    case 0:
                        filter = new System.Action<byte[], byte[], int, int, int, int>(FilterNone);
                        break;

                    case 1:
                        filter = new System.Action<byte[], byte[], int, int, int, int>(FilterSub);
                        break;

                    case 2:
                        filter = new System.Action<byte[], byte[], int, int, int, int>(FilterUp);
                        break;

                    case 3:
                        filter = new System.Action<byte[], byte[], int, int, int, int>(FilterAverage);
                        break;

                    case 4:
                        filter = new System.Action<byte[], byte[], int, int, int, int>(FilterPaeth);
                        break;

                    default:
                        throw new ArgumentException(dttmlo.bbcvlm("䲈䰭䯪䯶䱨䱉䱁䱍䱡䰂䰰䰩䱂䱙䱒䰞䱮", 58567));
                }

                for (int column = dttmln.egwpxv(0); column < bytesPerRow; column += dttmln.egwpxv(2))
                {
                    filter(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private void FilterNone(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            // The input index skips earlier whole rows including their prefix, then this row's
            // prefix; the output index has no prefix. Every filter below uses this same mapping.
            output[row * bytesPerRow + column] = input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)];
        }

        private void FilterUp(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            // Adds the decoded byte in the same column one row up; the first row has no upper row,
            // so the raw byte is copied. The byte cast wraps the sum, so 200 plus 100 gives 44.
            output[row * bytesPerRow + column] = (row == 0 ? input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)]
                : (byte)(output[row * bytesPerRow - bytesPerRow + column] + input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)]));
        }

        private void FilterSub(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            // Adds the decoded byte bytesPerPixel positions to the left, or 0 within the row's
            // first pixel; with bytesPerPixel 3, column 5 adds the output at column 2.
            output[row * bytesPerRow + column] = (byte)(input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)] + (column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0));
        }

        private void FilterAverage(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            // On the first row only the left neighbour is divided and added; on later rows the sum
            // of left and above is divided, with left taken as 0 within the row's first pixel.
            output[row * bytesPerRow + column] = row == 0 ? (byte)(input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)] + (column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0) / dttmln.egwpxv(5))
                : (byte)(input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)] + ((column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : 0) + output[row * bytesPerRow - bytesPerRow + column]) / dttmln.egwpxv(5));
        }

        private void FilterPaeth(byte[] input, byte[] output, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            // Adds the Paeth choice among left, above and upper-left, where a neighbour before the
            // row start is 0 and, on the first row, above and upper-left are both 0.
            output[row * bytesPerRow + column] = row == 0 ? (byte)(input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)] + PaethPredictor(column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : (byte)dttmln.egwpxv(0), (byte)dttmln.egwpxv(0), (byte)dttmln.egwpxv(0)))
                : (byte)(input[row * (bytesPerRow + dttmln.egwpxv(2)) + column + dttmln.egwpxv(2)] + PaethPredictor(column >= bytesPerPixel ? output[row * bytesPerRow + column - bytesPerPixel] : (byte)dttmln.egwpxv(0), output[row * bytesPerRow - bytesPerRow + column], column >= bytesPerPixel ? output[row * bytesPerRow - bytesPerRow + column - bytesPerPixel] : (byte)dttmln.egwpxv(0)));
        }

        private byte PaethPredictor(byte left, byte above, byte upperLeft)
        {
            // Returns the neighbour nearest to left + above - upperLeft, preferring left, then
            // above, on ties; left 10, above 20, upperLeft 15 give estimate 15 and distances 5, 5,
            // 0, so upperLeft wins.
            int estimate = left + above - upperLeft;
            int distanceLeft = System.Math.Abs(estimate - left);
            int distanceAbove = System.Math.Abs(estimate - above);
            int distanceUpperLeft = System.Math.Abs(estimate - upperLeft);
            if (distanceLeft <= distanceAbove && distanceLeft <= distanceUpperLeft)
            {
                return left;
            }
            else if (distanceAbove <= distanceUpperLeft)
            {
                return above;
            }
            return upperLeft;
        }
    }
}
