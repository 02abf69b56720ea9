/*
 * Decompresses a byte array by reading it through a ubeoom stream and, when the parameters ask for
 * it, reverses the PNG row filters (None, Sub, Up, Average, Paeth). pcyoqs does the decompression
 * and then hands the bytes to DecodePredictor, which picks one filter for all rows and calls
 * DecodeRows. If any row's type byte differs from that filter, DecodeRows falls back to
 * DecodeOptimum, which reads the filter type row by row. Every filter writes one output byte per
 * call and reads output bytes already written to its left and in the row above, so rows and
 * columns must be visited in ascending order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    ///     class for the PNG decoding
    /// </summary>
    internal partial class ubeosu : ubeoss
    {
        /// <summary>
        /// Applies one fixed filter to every row, but only while each row's leading type byte
        /// matches filterType. On the first mismatch it discards its partial result and decodes the
        /// whole input again through DecodeOptimum.
        /// </summary>
        private byte[] DecodeRows(byte[] data, ubeosr parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // Each input row is the packed pixel bytes plus one leading filter-type byte, so the
            // output row (bytesPerRow) is one byte shorter than the input row (rowLength).
            int rowLength = (parameters.qolfcu * parameters.qolfcs * parameters.qolfct + ubepde.sqfaer(35)) / ubepde.sqfaer(7) + 1;
            int bytesPerRow = rowLength - 1;
            int bytesPerPixel = (parameters.qolfct * parameters.qolfcs + ubepde.sqfaer(35)) / ubepde.sqfaer(7);

            // The input must hold a whole number of rows; a trailing partial row is rejected
            // rather than padded.
            if (data.Length % rowLength != 0)
            {
                throw new System.ArgumentException(ubepdf.movqyv("", 58660));
            }

            int rows = data.Length / rowLength;
            byte[] result = new byte[rows * bytesPerRow];

            for (int row = 0; row < rows; row++)
            {
                // The type byte sits at the start of each input row, for example at data[2 *
                // rowLength] for row 2, and it is never copied to the output.
                if (data[row * rowLength] != filterType)
                {
                    return DecodeOptimum(data, parameters);
                }

                for (int column = 0; column < bytesPerRow; column++)
                {
                    // Each call fills result[row * bytesPerRow + column] from data[row * rowLength
                    // + column + 1]; with rowLength 4, row 2, column 1 maps data[10] to result[7].
                    filter.Invoke(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        /// <summary>
        /// Chooses the filter from the predictor value minus a fixed offset, so offsets 0 to 4
        /// select one filter for the whole image.
        /// </summary>
        private byte[] DecodePredictor(byte[] data, ubeosr parameters)
        {
            System.Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.qolfcv;

            switch (predictor - ubepde.sqfaer(16))
            {
            case 0:
                filter = FilterNone;
                break;
            case 1:
                filter = FilterSub;
                break;
            case 2:
                filter = FilterUp;
                break;
            case 3:
                filter = FilterAverage;
                break;
            case 4:
                filter = FilterPaeth;
                break;
            // Offset 5 means every row carries its own filter type, so row-by-row decoding is used
            // directly.
            case 5:
                return DecodeOptimum(data, parameters);

            // Any predictor past offset 5 is rejected, even though pcyoqs accepts a wider range.
            default:
                throw new System.ArgumentException(string.Format(ubepdf.movqyv("", 61716), parameters.qolfcv));
            }

            return DecodeRows(data, parameters, filter, parameters.qolfcv - ubepde.sqfaer(16));
        }

        /// <summary>
        /// Adds to the raw byte a value derived from the reconstructed byte one pixel to the left
        /// (0 within the first pixel) and the byte directly above. Row 0 has no row above, so only
        /// the left value is used. The byte cast wraps the sum modulo 256.
        /// </summary>
        private void FilterAverage(byte[] data, byte[] result, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            int left = column < bytesPerPixel ? 0 : result[row * bytesPerRow + column - bytesPerPixel];

            if (row == 0)
            {
                result[row * bytesPerRow + column] = (byte)(data[row * (bytesPerRow + 1) + column + 1] + left / ubepde.sqfaer(2));
                return;
            }

            result[row * bytesPerRow + column] = (byte)(data[row * (bytesPerRow + 1) + column + 1] + (left + result[row * bytesPerRow - bytesPerRow + column]) / ubepde.sqfaer(2));
        }

        /// <summary>
        /// Copies the raw byte unchanged, skipping the row's type byte.
        /// </summary>
        private void FilterNone(byte[] data, byte[] result, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            result[row * bytesPerRow + column] = data[row * (bytesPerRow + 1) + column + 1];
        }

        /// <summary>
        /// Decodes row by row, choosing the filter from each row's own type byte. A type byte
        /// outside 0 to 4 throws, and it does so mid-image.
        /// </summary>
        private byte[] DecodeOptimum(byte[] data, ubeosr parameters)
        {
            int rowLength = (parameters.qolfcu * parameters.qolfcs * parameters.qolfct + ubepde.sqfaer(35)) / ubepde.sqfaer(7) + 1;
            int bytesPerRow = rowLength - 1;
            int bytesPerPixel = (parameters.qolfct * parameters.qolfcs + ubepde.sqfaer(35)) / ubepde.sqfaer(7);

            if (data.Length % rowLength != 0)
            {
                throw new System.ArgumentException(ubepdf.movqyv("", 63342));
            }

            int rows = data.Length / rowLength;
            byte[] result = new byte[rows * bytesPerRow];

            for (int row = 0; row < rows; row++)
            {
                System.Action<byte[], byte[], int, int, int, int> filter;
                byte filterType = data[row * rowLength];

                switch (filterType)
                {
                case 0:
                    filter = FilterNone;
                    break;
                case 1:
                    filter = FilterSub;
                    break;
                case 2:
                    filter = FilterUp;
                    break;
                case 3:
                    filter = FilterAverage;
                    break;
                case 4:
                    filter = FilterPaeth;
                    break;

                default:
                    throw new System.ArgumentException(ubepdf.movqyv("", 60113));
                }

                for (int column = 0; column < bytesPerRow; column++)
                {
                    filter.Invoke(data, result, bytesPerRow, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        /// <summary>
        /// The value from pcyoqq, computed from the left, up and upper-left neighbours, is added to
        /// the raw byte. On row 0 the up and upper-left neighbours are passed as 0.
        /// </summary>
        private void FilterPaeth(byte[] data, byte[] result, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            byte left = column < bytesPerPixel ? (byte)0 : result[row * bytesPerRow + column - bytesPerPixel];

            if (row == 0)
            {
                result[row * bytesPerRow + column] = (byte)(data[row * (bytesPerRow + 1) + column + 1] + pcyoqq(left, (byte)0, (byte)0));
                return;
            }

            // Like left, upper-left is 0 within the first pixel of the row; the up neighbour is
            // result at the same column one row earlier.
            byte upperLeft = column < bytesPerPixel ? (byte)0 : result[row * bytesPerRow - bytesPerRow + column - bytesPerPixel];
            result[row * bytesPerRow + column] = (byte)(data[row * (bytesPerRow + 1) + column + 1] + pcyoqq(left, result[row * bytesPerRow - bytesPerRow + column], upperLeft));
        }

        /// <summary>
        /// Adds the reconstructed byte one pixel back in the same row, so it depends on bytes
        /// already written by earlier columns.
        /// </summary>
        private void FilterSub(byte[] data, byte[] result, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            int left = column < bytesPerPixel ? 0 : result[row * bytesPerRow + column - bytesPerPixel];
            result[row * bytesPerRow + column] = (byte)(data[row * (bytesPerRow + 1) + column + 1] + left);
        }

        /// <summary>
        /// Row 0 has nothing above it, so its bytes are copied; later rows add the reconstructed
        /// byte directly above.
        /// </summary>
        private void FilterUp(byte[] data, byte[] result, int bytesPerRow, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                result[row * bytesPerRow + column] = data[row * (bytesPerRow + 1) + column + 1];
                return;
            }

            result[row * bytesPerRow + column] = (byte)(result[row * bytesPerRow - bytesPerRow + column] + data[row * (bytesPerRow + 1) + column + 1]);
        }

        public override byte[] pcyoqs(byte[] data, ubeosr parameters)
        {
            byte[] result = default(byte[]);
            System.IO.MemoryStream input = new System.IO.MemoryStream(data);
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            // Reads ubeoom in buffer-sized chunks until Read returns 0, collecting everything in
            // output.
            ubeoom inflater = new ubeoom(input, new ubeoog(0 != 0));
            byte[] buffer = new byte[ubepde.sqfaer(215)];

            int read;
            while ((read = inflater.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
            }

            inflater.Close();
            output.Flush();
            // Setting Capacity to Length reallocates the stream's array to exactly the written
            // size, so GetBuffer returns no unused tail.
            output.Capacity = (int)output.Length;
            result = output.GetBuffer();

            // Filter reversal runs only with non-null parameters, a predictor inside this range
            // and a nonzero qolfcu; otherwise the decompressed bytes are returned as they are.
            if (parameters != null
                && parameters.qolfcv >= ubepde.sqfaer(16)
                && parameters.qolfcv <= ubepde.sqfaer(47)
                && parameters.qolfcu != 0)
            {
                result = DecodePredictor(result, parameters);
            }

            return result;
        }

        /// <summary>
        /// Forwards to the two-argument overload with the default ubeoox value.
        /// </summary>
        public override byte[] pcyoqq(byte[] wkq)
        {
            return pcyoqq(wkq, default(ubeoox));
        }
    }
}
