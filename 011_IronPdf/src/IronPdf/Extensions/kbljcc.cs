/*
 * Inflates a byte array through kblixu and, when the parameters ask for it, reverses per-row
 * prediction filters on the inflated bytes; tgmyvp goes the other way and deflates through kblixs.
 * In xongcg the whole inflated buffer goes to ApplyPredictor, which picks a filter delegate from
 * bdxarc and lets DecodeRows run it over every byte of every row. A row is stride bytes long: a
 * leading filter-type byte followed by rowLength data bytes. Each filter writes into result and
 * reads bytes already decoded earlier in the same row or in the row above, so rows and columns
 * must be visited in ascending order.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class kbljcc : kbljca
    {
        /// <summary>
        /// Decodes every row with the one given filter as long as each row's leading type byte
        /// equals filterType. On the first row that differs, the partial result is dropped and the
        /// whole buffer is decoded again by DecodeRowsWithRowFilters, so data that mixes filters
        /// still decodes.
        /// </summary>
        private byte[] DecodeRows(byte[] data, kbljbz parameters, Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            int stride = (parameters.bdxarb * parameters.bdxaqz * parameters.bdxara + kbljmm.ohbdnm(35)) / kbljmm.ohbdnm(7) + kbljmm.ohbdnm(1);
            int rowLength = stride - kbljmm.ohbdnm(1);
            // rowLength is the stride minus the per-row type byte. bytesPerPixel is how far back
            // the Sub, Average and Paeth filters look for the matching byte of the previous pixel.
            int bytesPerPixel = (parameters.bdxara * parameters.bdxaqz + kbljmm.ohbdnm(35)) / kbljmm.ohbdnm(7);
            int length = data.Length;
            // Input that is not a whole number of strides is rejected before the output array is
            // sized.
            if (length % stride != 0)
            {
                throw new ArgumentException(kbljmn.uemyro("", 62872));
            }

            int rows = length / stride;
            byte[] result = new byte[rows * rowLength];
            for (int row = kbljmm.ohbdnm(0); row < rows; row += kbljmm.ohbdnm(1))
            {
                if (data[row * stride] != filterType)
                {
                    return DecodeRowsWithRowFilters(data, parameters);
                }
                for (int column = kbljmm.ohbdnm(0); column < rowLength; column += kbljmm.ohbdnm(1))
                {
                    filter(data, result, rowLength, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// bdxarc is shifted down by a constant. Cases 0 to 4 pick a single filter for all rows,
        /// and case 5 defers to each row's own type byte. Any other value throws, with bdxarc
        /// placed in the message.
        /// </summary>
        private byte[] ApplyPredictor(byte[] data, kbljbz parameters)
        {
            Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.bdxarc;
            switch (predictor - kbljmm.ohbdnm(16))
            {
                case 0:
                    filter = NoneFilter;
                    break;
                case 1:
                    filter = SubFilter;
                    break;
                case 2:
                    filter = UpFilter;
                    break;
                case 3:
                    filter = AverageFilter;
                    break;
                case 4:
                    filter = PaethFilter;
                    break;
                case 5:
                    return DecodeRowsWithRowFilters(data, parameters);

                default:
                    throw new ArgumentException(string.Format(kbljmn.uemyro("", 62939), (object)parameters.bdxarc));
            }
            // The same shifted value is passed as the expected type byte, so DecodeRows can tell
            // when a row was written with a different filter.
            return DecodeRows(data, parameters, filter, parameters.bdxarc - kbljmm.ohbdnm(16));
        }

        /// <summary>
        /// Returns whichever of left, up and upLeft is closest to left + up - upLeft; ties prefer
        /// left, then up. Example: left 10, up 20, upLeft 15 gives an estimate of 15 and distances
        /// 5, 5, 0, so upLeft is returned. With upLeft 10 instead, the estimate is 20 and the
        /// distances are 10, 0, 10, so up is returned.
        /// </summary>
        private byte PaethPredictor(byte left, byte up, byte upLeft)
        {
            int estimate = left + up - upLeft;
            int distanceLeft = Math.Abs(estimate - left);
            int distanceUp = Math.Abs(estimate - up);
            int distanceUpLeft = Math.Abs(estimate - upLeft);
            if (distanceLeft <= distanceUp && distanceLeft <= distanceUpLeft)
            {
                return left;
            }
            if (distanceUp <= distanceUpLeft)
            {
                return up;
            }
            return upLeft;
        }

        /// <summary>
        /// Adds the sum of the decoded left byte and the byte above, divided by a constant, to the
        /// raw byte. On the first row the byte above is left out, and within the first pixel the
        /// left byte counts as 0. The byte cast wraps the total modulo 256.
        /// </summary>
        private void AverageFilter(byte[] input, byte[] output, int rowLength, int row, int column, int bytesPerPixel)
        {
            int left = column >= bytesPerPixel ? output[row * rowLength + column - bytesPerPixel] : 0;
            if (row == 0)
            {
                output[row * rowLength + column] = (byte)(input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)] + left / kbljmm.ohbdnm(5));
                return;
            }
            output[row * rowLength + column] = (byte)(input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)] + (left + output[row * rowLength - rowLength + column]) / kbljmm.ohbdnm(5));
        }

        /// <summary>
        /// The input index starts each row at row times the same stride the caller uses, then
        /// offsets the column by ohbdnm(1). The output index packs rows at rowLength with no type
        /// bytes.
        /// </summary>
        private void NoneFilter(byte[] input, byte[] output, int rowLength, int row, int column, int bytesPerPixel)
        {
            output[row * rowLength + column] = input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)];
        }

        /// <summary>
        /// Uses the same geometry and length check as DecodeRows, but picks the filter anew for
        /// each row from that row's leading byte. A type byte outside 0 to 4 throws partway
        /// through, so no partial result is returned.
        /// </summary>
        private byte[] DecodeRowsWithRowFilters(byte[] data, kbljbz parameters)
        {
            int stride = (parameters.bdxarb * parameters.bdxaqz * parameters.bdxara + kbljmm.ohbdnm(35)) / kbljmm.ohbdnm(7) + kbljmm.ohbdnm(1);
            int rowLength = stride - kbljmm.ohbdnm(1);
            int bytesPerPixel = (parameters.bdxara * parameters.bdxaqz + kbljmm.ohbdnm(35)) / kbljmm.ohbdnm(7);
            int length = data.Length;
            if (length % stride != 0)
            {
                throw new ArgumentException(kbljmn.uemyro("", 57361));
            }

            int rows = length / stride;
            byte[] result = new byte[rows * rowLength];
            for (int row = kbljmm.ohbdnm(0); row < rows; row += kbljmm.ohbdnm(1))
            {
                Action<byte[], byte[], int, int, int, int> filter;
                byte filterType = data[row * stride];
                switch (filterType)
                {
                    case 0:
                        filter = NoneFilter;
                        break;
                    case 1:
                        filter = SubFilter;
                        break;
                    case 2:
                        filter = UpFilter;
                        break;
                    case 3:
                        filter = AverageFilter;
                        break;
                    case 4:
                        filter = PaethFilter;
                        break;

                    default:
                        throw new ArgumentException(kbljmn.uemyro("", 59078));
                }

                for (int column = kbljmm.ohbdnm(0); column < rowLength; column += kbljmm.ohbdnm(1))
                {
                    filter(data, result, rowLength, row, column, bytesPerPixel);
                }
            }
            return result;
        }

        /// <summary>
        /// Predicts from the decoded left, up and up-left bytes, with left and up-left falling back
        /// to 0 within the first pixel of a row. On the first row only left comes from the output,
        /// and the other two arguments are the constant ohbdnm(0).
        /// </summary>
        private void PaethFilter(byte[] input, byte[] output, int rowLength, int row, int column, int bytesPerPixel)
        {
            int left = column >= bytesPerPixel ? output[row * rowLength + column - bytesPerPixel] : 0;
            if (row == 0)
            {
                output[row * rowLength + column] = (byte)(input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)] + PaethPredictor((byte)left, (byte)kbljmm.ohbdnm(0), (byte)kbljmm.ohbdnm(0)));
                return;
            }
            int upLeft = column >= bytesPerPixel ? output[row * rowLength - rowLength + column - bytesPerPixel] : 0;
            output[row * rowLength + column] = (byte)(input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)] + PaethPredictor((byte)left, output[row * rowLength - rowLength + column], (byte)upLeft));
        }

        /// <summary>
        /// Adds the decoded byte one pixel to the left, or 0 within the first pixel. It never reads
        /// the row above, so it needs no first-row case.
        /// </summary>
        private void SubFilter(byte[] input, byte[] output, int rowLength, int row, int column, int bytesPerPixel)
        {
            int left = column >= bytesPerPixel ? output[row * rowLength + column - bytesPerPixel] : 0;
            output[row * rowLength + column] = (byte)(input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)] + left);
        }

        /// <summary>
        /// Adds the decoded byte directly above. The first row has nothing above it, so its raw
        /// bytes are copied unchanged.
        /// </summary>
        private void UpFilter(byte[] input, byte[] output, int rowLength, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                output[row * rowLength + column] = input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)];
                return;
            }
            output[row * rowLength + column] = (byte)(output[row * rowLength - rowLength + column] + input[row * (rowLength + kbljmm.ohbdnm(1)) + column + kbljmm.ohbdnm(1)]);
        }

        /// <summary>
        /// Drains kblixu into output in buffer-sized chunks until Read returns zero or less.
        /// Trimming Capacity to Length makes GetBuffer return an array holding exactly the inflated
        /// bytes.
        /// </summary>
        public override byte[] xongcg(byte[] data, kbljbz parameters)
        {
            MemoryStream input = new MemoryStream(data);
            MemoryStream output = new MemoryStream();
            kblixu inflater = new kblixu(input, new kblixo(kbljmm.ohbdnm(0) != 0));
            byte[] buffer = new byte[kbljmm.ohbdnm(215)];
            int read;
            do
            {
                read = inflater.Read(buffer, kbljmm.ohbdnm(0), buffer.Length);
                if (read > kbljmm.ohbdnm(0))
                {
                    output.Write(buffer, kbljmm.ohbdnm(0), read);
                }
            }
            while (read > kbljmm.ohbdnm(0));
            inflater.Close();

            output.Flush();
            if (output.Length < kbljmm.ohbdnm(0))
            {
                return null;
            }
            output.Capacity = (int)output.Length;
            byte[] result = output.GetBuffer();

            // Prediction is skipped, and the inflated bytes are returned as they are, when there
            // are no parameters, bdxarc lies outside the accepted range, or bdxarb is 0.
            if (parameters == null || parameters.bdxarc < kbljmm.ohbdnm(16) || parameters.bdxarc > kbljmm.ohbdnm(47) || parameters.bdxarb == 0)
            {
                return result;
            }
            return ApplyPredictor(result, parameters);
        }

        public override byte[] xongci(byte[] data)
        {
            return tgmyvp(data, (kbliyf)kbljmm.ohbdnm(0));
        }

        /// <summary>
        /// A level equal to ohbdnm(1) or ohbdnm(5) selects a specific kblixi level; any other value
        /// keeps -1.
        /// </summary>
        public byte[] tgmyvp(byte[] data, kbliyf level)
        {
            MemoryStream output = new MemoryStream();
            int compressionLevel = -1;
            if ((int)level == kbljmm.ohbdnm(1))
            {
                compressionLevel = kbljmm.ohbdnm(1);
            }
            else if ((int)level == kbljmm.ohbdnm(5))
            {
                compressionLevel = kbljmm.ohbdnm(33);
            }

            kblixs deflater = new kblixs(output, new kblixi(compressionLevel, kbljmm.ohbdnm(0) != 0));
            deflater.Write(data, kbljmm.ohbdnm(0), data.Length);
            // vgfguo runs before output.Length is read, so whatever it writes to output is part of
            // the returned array.
            deflater.vgfguo();
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }
    }
}
