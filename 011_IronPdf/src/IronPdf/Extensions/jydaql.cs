/*
 * Inflates compressed bytes through jydamo and, when the parameters ask for it, reverses per-row
 * prediction filters on the result; npkypy compresses through jydamm. Decoding runs from vwtidx to
 * Unpredict, which picks one fixed filter for DecodeRows or hands off to DecodeOptimumRows for a
 * filter chosen per row. Either way a filter delegate is called for every byte, from the top row
 * down and from left to right. The order matters because the filters read bytes they have already
 * written to the target for the previous row and for the pixel to the left.
 */
namespace IronPdf.Extensions
{
    internal class jydaql : jydaqj
    {
        private byte[] DecodeRows(byte[] data, jydaqi parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // Each stored row is a tag byte at row * rowLength followed by width data bytes. Width
            // is rowLength minus the same constant the filters add, so their source index row *
            // (width + pobmof(1)) + column + pobmof(1) points just past that row's tag.
            int rowLength = (parameters.lhogta * parameters.lhogsy * parameters.lhogsz + jydelg.pobmof(33)) / jydelg.pobmof(4) + jydelg.pobmof(1);

            int width = rowLength - jydelg.pobmof(1);

            // This is the distance back to the left neighbour used by Sub, Average and Paeth.
            // Columns below it have no left neighbour in the row and use zero instead.
            int bytesPerPixel = (parameters.lhogsz * parameters.lhogsy + jydelg.pobmof(33)) / jydelg.pobmof(4);

            int length = data.Length;

            // The input must hold whole rows only, so a trailing partial row makes the method
            // throw.
            if (length % rowLength != 0)
                throw new System.ArgumentException(jydelf.pobmof(392372));

            int rows = length / rowLength;

            // The output leaves out the tag byte of each row, so it is width bytes shorter per row
            // than the input.
            byte[] result = new byte[rows * width];

            for (int row = jydelg.pobmof(0); row < rows; row += jydelg.pobmof(1))
            {
                // If any row's tag differs from the expected filter, all work so far is thrown
                // away and the whole buffer is decoded again with each row's own tag.
                if (data[row * rowLength] != filterType)
                    return DecodeOptimumRows(data, parameters);

                for (int column = jydelg.pobmof(0); column < width; column += jydelg.pobmof(1))
                {
                    filter.Invoke(data, result, width, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private byte[] Unpredict(byte[] data, jydaqi parameters)
        {
            System.Action<byte[], byte[], int, int, int, int> filter;

            int predictor = parameters.lhogtb;

            // The predictor is turned into an index from 0 to 5 by subtracting a constant. Indexes
            // 0 to 4 choose one filter for every row, 5 reads each row's tag, and any other value
            // throws with the predictor shown in the message.
            switch (predictor - jydelg.pobmof(14))
            {
                case 0:

                    filter = new System.Action<byte[], byte[], int, int, int, int>(NoneFilter);

                    break;

                case 1:

                    filter = new System.Action<byte[], byte[], int, int, int, int>(SubFilter);

                    break;

                case 2:

                    filter = new System.Action<byte[], byte[], int, int, int, int>(UpFilter);

                    break;

                case 3:

                    filter = new System.Action<byte[], byte[], int, int, int, int>(AverageFilter);

                    break;

                case 4:

                    filter = new System.Action<byte[], byte[], int, int, int, int>(PaethFilter);

                    break;

                case 5:

                    return DecodeOptimumRows(data, parameters);

                default:

                    throw new System.ArgumentException(string.Format(jydelf.pobmof(392432), (object)parameters.lhogtb));
            }

            // The same index is passed as the expected tag, so every row's tag must equal it or
            // DecodeRows falls back to per-row decoding.
            return DecodeRows(data, parameters, filter, parameters.lhogtb - jydelg.pobmof(14));
        }

        /// <summary>
        /// Picks whichever of the three neighbours is closest to left + above - upperLeft,
        /// preferring left and then above on ties. For example, with left 10, above 20 and
        /// upperLeft 5 the estimate is 25 and the distances are 15, 5 and 20, so above (20) is
        /// returned.
        /// </summary>
        private byte PaethPredictor(byte left, byte above, byte upperLeft)
        {
            int estimate = left + above - upperLeft;

            int leftDistance = System.Math.Abs(estimate - left);

            int aboveDistance = System.Math.Abs(estimate - above);

            int upperLeftDistance = System.Math.Abs(estimate - upperLeft);

            if (leftDistance <= aboveDistance && leftDistance <= upperLeftDistance)
                return left;

            if (aboveDistance <= upperLeftDistance)
                return above;

            return upperLeft;
        }

        /// <summary>
        /// Adds the integer mean of the left and above bytes, and the byte cast wraps the sum. For
        /// example, a source byte of 200 with left 100 and above 50 gives 200 + 75 = 275, which is
        /// stored as 19. On row 0 only the left byte is halved.
        /// </summary>
        private void AverageFilter(byte[] source, byte[] target, int width, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                target[row * width + column] = (byte)(source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)] + (column >= bytesPerPixel ? target[row * width + column - bytesPerPixel] : 0) / jydelg.pobmof(2));
            }
            else
            {
                target[row * width + column] = (byte)(source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)] + ((column >= bytesPerPixel ? target[row * width + column - bytesPerPixel] : 0) + target[row * width - width + column]) / jydelg.pobmof(2));
            }
        }

        /// <summary>
        /// Copies the data byte unchanged and skips the row's tag.
        /// </summary>
        private void NoneFilter(byte[] source, byte[] target, int width, int row, int column, int bytesPerPixel)
        {
            target[row * width + column] = source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)];
        }

        /// <summary>
        /// Uses the same row layout as DecodeRows, but picks the filter for each row from its tag
        /// byte (0 to 4), so rows with different tags decode correctly. Any other tag throws.
        /// </summary>
        private byte[] DecodeOptimumRows(byte[] data, jydaqi parameters)
        {
            int rowLength = (parameters.lhogta * parameters.lhogsy * parameters.lhogsz + jydelg.pobmof(33)) / jydelg.pobmof(4) + jydelg.pobmof(1);

            int width = rowLength - jydelg.pobmof(1);

            int bytesPerPixel = (parameters.lhogsz * parameters.lhogsy + jydelg.pobmof(33)) / jydelg.pobmof(4);

            int length = data.Length;

            if (length % rowLength != 0)
                throw new System.ArgumentException(jydelf.pobmof(392234));

            int rows = length / rowLength;

            byte[] result = new byte[rows * width];

            for (int row = jydelg.pobmof(0); row < rows; row += jydelg.pobmof(1))
            {
                System.Action<byte[], byte[], int, int, int, int> filter;

                switch (data[row * rowLength])
                {
                    case 0:

                        filter = new System.Action<byte[], byte[], int, int, int, int>(NoneFilter);

                        break;

                    case 1:

                        filter = new System.Action<byte[], byte[], int, int, int, int>(SubFilter);

                        break;

                    case 2:

                        filter = new System.Action<byte[], byte[], int, int, int, int>(UpFilter);

                        break;

                    case 3:

                        filter = new System.Action<byte[], byte[], int, int, int, int>(AverageFilter);

                        break;

                    case 4:

                        filter = new System.Action<byte[], byte[], int, int, int, int>(PaethFilter);

                        break;

                    default:

                        throw new System.ArgumentException(jydelf.pobmof(392194));
                }

                for (int column = jydelg.pobmof(0); column < width; column += jydelg.pobmof(1))
                {
                    filter.Invoke(data, result, width, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private void PaethFilter(byte[] source, byte[] target, int width, int row, int column, int bytesPerPixel)
        {
            // With above and upper-left both zero, PaethPredictor's estimate equals left and its
            // distance is 0, so on row 0 this acts just like SubFilter.
            if (row == 0)
            {
                target[row * width + column] = (byte)(source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)] + PaethPredictor(column >= bytesPerPixel ? target[row * width + column - bytesPerPixel] : (byte)jydelg.pobmof(0), (byte)jydelg.pobmof(0), (byte)jydelg.pobmof(0)));
            }
            else
            {
                // The upper-left byte is zero wherever the left byte is, that is, in the first
                // bytesPerPixel columns.
                target[row * width + column] = (byte)(source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)] + PaethPredictor(column >= bytesPerPixel ? target[row * width + column - bytesPerPixel] : (byte)jydelg.pobmof(0), target[row * width - width + column], column >= bytesPerPixel ? target[row * width - width + column - bytesPerPixel] : (byte)jydelg.pobmof(0)));
            }
        }

        private void SubFilter(byte[] source, byte[] target, int width, int row, int column, int bytesPerPixel)
        {
            // Adds the decoded byte bytesPerPixel to the left, wrapping modulo 256, or adds zero
            // in the first pixel.
            target[row * width + column] = (byte)(source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)] + (column >= bytesPerPixel ? target[row * width + column - bytesPerPixel] : 0));
        }

        private void UpFilter(byte[] source, byte[] target, int width, int row, int column, int bytesPerPixel)
        {
            // Row 0 has no row above it, so its data is copied as is.
            if (row == 0)
            {
                target[row * width + column] = source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)];
            }
            else
            {
                target[row * width + column] = (byte)(target[row * width - width + column] + source[row * (width + jydelg.pobmof(1)) + column + jydelg.pobmof(1)]);
            }
        }

        /// <summary>
        /// Inflates the whole input into memory and then optionally undoes prediction. Reading
        /// stops once Read returns zero or less.
        /// </summary>
        public override byte[] vwtidx(byte[] data, jydaqi parameters)
        {
            byte[] result;

            System.IO.MemoryStream input = new System.IO.MemoryStream(data);

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            jydamo inflater = new jydamo(input, new jydami(jydelg.pobmof(0) != 0));

            byte[] buffer = new byte[jydelg.pobmof(215)];

            int read;

            do
            {
                read = inflater.Read(buffer, jydelg.pobmof(0), buffer.Length);

                if (read > jydelg.pobmof(0))
                {
                    output.Write(buffer, jydelg.pobmof(0), read);
                }
            }
            while (read > jydelg.pobmof(0));

            // krtxqa is called only after the input has been fully drained and before the output
            // is copied out.
            inflater.krtxqa();

            output.Flush();

            if (output.Length < jydelg.pobmof(0))
            {
                return null;
            }

            result = output.ToArray();

            // The inflated bytes are returned unchanged when there are no parameters, the
            // predictor lies outside the accepted range or lhogta is zero. A predictor inside the
            // range but outside Unpredict's six cases throws there.
            if (parameters == null || parameters.lhogtb < jydelg.pobmof(14) || parameters.lhogtb > jydelg.pobmof(44) || parameters.lhogta == 0)
            {
                return result;
            }

            return Unpredict(result, parameters);
        }

        /// <summary>
        /// Compresses using the level enum value 0.
        /// </summary>
        public override byte[] vwtidy(byte[] data) =>
            npkypy(data, (jydamz)jydelg.pobmof(0));

        public byte[] npkypy(byte[] data, jydamz level)
        {
            // compressionLevel stays -1 unless the level matches one of the two values checked
            // below.
            int compressionLevel = -1;

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            if ((int)level == jydelg.pobmof(1))
            {
                compressionLevel = jydelg.pobmof(1);
            }
            else if ((int)level == jydelg.pobmof(2))
            {
                compressionLevel = jydelg.pobmof(31);
            }

            jydamm deflater = new jydamm(output, new jydamc(compressionLevel, jydelg.pobmof(0) != 0));

            deflater.Write(data, jydelg.pobmof(0), data.Length);

            // The output is copied only after ogjmjp, so anything that call writes into it is
            // included.
            deflater.ogjmjp();

            return output.ToArray();
        }
    }
}
