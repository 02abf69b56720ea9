/*
 * Reads the input through a nexake stream into a byte array and, when the parameters ask for a
 * predictor from 10 up to the nexayw.uugero(47) bound, undoes PNG-style row filtering on the
 * result. DecodePredictor picks one row decoder for predictors 10 to 14, or per-row decoding for
 * 15. DecodeRows applies the chosen decoder but restarts the whole buffer in DecodePngRows as soon
 * as a row's filter byte disagrees. Each row decoder writes one output byte and reads only output
 * bytes already written to its left or in the row above, so rows and columns must be processed in
 * ascending order.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal class nexaom : nexaok
    {
        /// <summary>
        /// Each input row is one filter-type byte followed by rowBytes data bytes, and the output
        /// drops those filter bytes. With cpoybl 4, cpoybj 3 and cpoybk 8, a row holds (96 + 7) / 8
        /// = 12 data bytes, rowLength is 13 and bytesPerPixel is (24 + 7) / 8 = 3.
        /// </summary>
        private byte[] DecodeRows(byte[] data, nexaoj parameters, Action<byte[], byte[], int, int, int, int> rowDecoder, int filterType)
        {
            int rowLength = (parameters.cpoybl * parameters.cpoybj * parameters.cpoybk + 7) / 8 + 1;
            int rowBytes = rowLength - 1;
            int bytesPerPixel = (parameters.cpoybk * parameters.cpoybj + 7) / 8;
            int length = data.Length;
            // Input must be a whole number of rows, so a partial last row raises
            // ArgumentException; empty input yields an empty array.
            if (length % rowLength != 0)
            {
                throw new ArgumentException("");
            }

            int rows = length / rowLength;
            var output = new byte[rows * rowBytes];
            for (int row = 0; row < rows; row++)
            {
                // A row whose filter byte differs from the expected type discards the partial
                // output and decodes the entire buffer again from row 0, choosing a decoder per
                // row.
                if (data[row * rowLength] != filterType)
                {
                    return DecodePngRows(data, parameters);
                }

                for (int column = 0; column < rowBytes; column++)
                {
                    rowDecoder(data, output, rowBytes, row, column, bytesPerPixel);
                }
            }

            return output;
        }

        private byte[] DecodePredictor(byte[] data, nexaoj parameters)
        {
            Action<byte[], byte[], int, int, int, int> rowDecoder;
            // Predictor values 10 to 14 map to filter types 0 to 4 and fix one decoder for every
            // row, 15 lets each row name its own filter, and any other value is rejected.
            switch (parameters.cpoybm - 10)
            {
                case 0:
                    rowDecoder = NoneRow;
                    break;
                case 1:
                    rowDecoder = SubRow;
                    break;
                case 2:
                    rowDecoder = UpRow;
                    break;
                case 3:
                    rowDecoder = AverageRow;
                    break;
                case 4:
                    rowDecoder = PaethRow;
                    break;
                case 5:
                    return DecodePngRows(data, parameters);
                default:
                    throw new ArgumentException(string.Format("", parameters.cpoybm));
            }

            return DecodeRows(data, parameters, rowDecoder, parameters.cpoybm - 10);
        }

        /// <summary>
        /// Returns whichever of left, up and upper-left is nearest to left + up - upperLeft,
        /// preferring left and then up on ties. For left 50, up 60 and upper-left 40, the estimate
        /// is 70 with distances 20, 10 and 30, so up is returned.
        /// </summary>
        private byte PaethPredictor(byte left, byte up, byte upperLeft)
        {
            var estimate = left + up - upperLeft;
            var leftDistance = Math.Abs(estimate - left);
            var upDistance = Math.Abs(estimate - up);
            var upperLeftDistance = Math.Abs(estimate - upperLeft);
            if (leftDistance <= upDistance && leftDistance <= upperLeftDistance)
            {
                return left;
            }
            else if (upDistance <= upperLeftDistance)
            {
                return up;
            }

            return upperLeft;
        }

        private void AverageRow(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // On the first row the byte above counts as 0, so the prediction is half the left
            // neighbour; bytes within the first pixel have no left neighbour and use 0.
            if (row == 0)
            {
                output[row * rowBytes + column] = (byte)(input[row * (rowBytes + 1) + column + 1] + (column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0) / 2);
            }
            else
            {
                // Left and up are summed as ints before halving, so a sum above 255 is not cut
                // short: left 200 and up 100 predict 150, and adding the raw byte then wraps
                // modulo 256 through the cast.
                output[row * rowBytes + column] = (byte)(input[row * (rowBytes + 1) + column + 1] + ((column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0) + output[row * rowBytes - rowBytes + column]) / 2);
            }
        }

        private void NoneRow(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // The + 1 skips the filter byte that opens each input row, whose stride is rowBytes +
            // 1.
            output[row * rowBytes + column] = input[row * (rowBytes + 1) + column + 1];
        }

        /// <summary>
        /// Reads the filter type from each row's leading byte and picks the matching decoder for
        /// that row alone; a type above 4 raises ArgumentException.
        /// </summary>
        private byte[] DecodePngRows(byte[] data, nexaoj parameters)
        {
            int rowLength = (parameters.cpoybl * parameters.cpoybj * parameters.cpoybk + 7) / 8 + 1;
            int rowBytes = rowLength - 1;
            int bytesPerPixel = (parameters.cpoybk * parameters.cpoybj + 7) / 8;
            if (data.Length % rowLength != 0)
            {
                throw new ArgumentException("");
            }

            int rows = data.Length / rowLength;
            var output = new byte[rows * rowBytes];
            for (int row = 0; row < rows; row++)
            {
                Action<byte[], byte[], int, int, int, int> rowDecoder;
                var filterType = data[row * rowLength];
                switch (filterType)
                {
                    case 0:
                        rowDecoder = NoneRow;
                        break;
                    case 1:
                        rowDecoder = SubRow;
                        break;
                    case 2:
                        rowDecoder = UpRow;
                        break;
                    case 3:
                        rowDecoder = AverageRow;
                        break;
                    case 4:
                        rowDecoder = PaethRow;
                        break;
                    default:
                        throw new ArgumentException("");
                }

                for (int column = 0; column < rowBytes; column++)
                {
                    rowDecoder(data, output, rowBytes, row, column, bytesPerPixel);
                }
            }

            return output;
        }

        private void PaethRow(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // On the first row up and upper-left are both 0, so the predictor reduces to the left
            // byte, giving the same result as SubRow.
            if (row == 0)
            {
                output[row * rowBytes + column] = (byte)(input[row * (rowBytes + 1) + column + 1] + PaethPredictor(column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : (byte)0, (byte)0, (byte)0));
            }
            else
            {
                output[row * rowBytes + column] = (byte)(input[row * (rowBytes + 1) + column + 1] + PaethPredictor(column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : (byte)0, output[row * rowBytes - rowBytes + column], column >= bytesPerPixel ? output[row * rowBytes - rowBytes + column - bytesPerPixel] : (byte)0));
            }
        }

        private void SubRow(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // Adds the already decoded byte one pixel to the left, or 0 within the first pixel;
            // the cast wraps, so 200 + 100 stores 44.
            output[row * rowBytes + column] = (byte)(input[row * (rowBytes + 1) + column + 1] + (column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0));
        }

        private void UpRow(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // Adds the decoded byte at the same column of the previous output row; the first row
            // has nothing above and copies the raw byte.
            if (!(row == 0))
            {
                output[row * rowBytes + column] = (byte)(output[row * rowBytes - rowBytes + column] + input[row * (rowBytes + 1) + column + 1]);
            }
            else
            {
                output[row * rowBytes + column] = input[row * (rowBytes + 1) + column + 1];
            }
        }

        public override byte[] sxmnkq(byte[] data, nexaoj parameters)
        {
            var input = new MemoryStream(data);
            var output = new MemoryStream();
            var inflater = new nexake(input, new nexajy(false));
            var buffer = new byte[nexayw.uugero(215)];
            int count;
            do
            {
                // Drains the nexake reader in buffer-sized chunks until Read returns 0, then
                // closes it before any predictor step.
                count = inflater.Read(buffer, 0, buffer.Length);
                if (count > 0)
                {
                    output.Write(buffer, 0, count);
                }
            }
            while (count > 0);

            inflater.Close();

            output.Flush();
            // Shrinking Capacity to Length makes GetBuffer return an array holding exactly the
            // written bytes rather than the larger internal buffer.
            output.Capacity = (int)output.Length;
            var result = output.GetBuffer();
            // The predictor step is skipped when parameters are null, cpoybl is 0 or the predictor
            // lies outside 10 to the nexayw.uugero(47) bound, and the bytes are returned as read.
            if (parameters != null && parameters.cpoybm >= 10 && parameters.cpoybm <= nexayw.uugero(47) && parameters.cpoybl != 0)
            {
                result = DecodePredictor(result, parameters);
            }

            return result;
        }

        public override byte[] sxmnko(byte[] data)
        {
            // Forwards to the two-argument overload with a default nexakp.
            return sxmnko(data, default(nexakp));
        }
    }
}
