/*
 * Decompresses a stream through lmbuij, then undoes PNG-style row prediction when the parameters
 * ask for it. lpwfbj reads the whole decompressed output into memory and passes it to
 * DecodePredicted. That either applies one fixed filter to every row through DecodeRows or
 * switches to DecodePngRows, where each row's leading type byte picks its own filter. Each filter
 * writes one byte into a shared result array and reads bytes already decoded there (left pixel,
 * row above), so rows and columns must be visited in ascending order.
 */
using System;


using System.IO;



namespace IronPdf.Extensions

{
    internal class lmbumg : lmbume

    {

        /// <summary>
        /// Decodes every row with the single filter given, but first checks that each row's leading
        /// type byte equals filterType; at the first row that differs it drops the partial result
        /// and decodes the whole buffer again in DecodePngRows.
        /// </summary>
        private byte[] DecodeRows(byte[] data, lmbumd parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType)

        {

            // Row width in bytes comes from the three parameter fields, rounded up, plus a slot
            // for the filter-type byte; rowBytes is the decoded width without that slot, and
            // bytesPerPixel is the left-neighbour distance used by Sub, Average and Paeth.
            int rowLength = (parameters.pettju * parameters.pettjs * parameters.pettjt + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2) + lmbyhb.ykscjw(1);

            int rowBytes = rowLength - lmbyhb.ykscjw(1);

            int bytesPerPixel = (parameters.pettjt * parameters.pettjs + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2);

            int length = data.Length;

            // Input must hold a whole number of rows; a trailing partial row is rejected, not
            // padded.
            if (length % rowLength != 0) throw new System.ArgumentException(lmbyha.ykscjw(392918));

            int rows = length / rowLength;

            byte[] result = new byte[rows * rowBytes];

            for (int row = lmbyhb.ykscjw(0); row < rows; row += lmbyhb.ykscjw(1))

            {

                if (data[row * rowLength] != filterType)

                    return DecodePngRows(data, parameters);

                for (int column = lmbyhb.ykscjw(0); column < rowBytes; column += lmbyhb.ykscjw(1))

                {

                    filter.Invoke(data, result, rowBytes, row, column, bytesPerPixel);

                }

            }

            return result;

        }



        /// <summary>
        /// Maps the predictor field, less a fixed base, to a filter: offsets 0 to 4 select None,
        /// Sub, Up, Average and Paeth for every row, offset 5 uses per-row types, and any other
        /// value throws with the predictor in the message.
        /// </summary>
        private byte[] DecodePredicted(byte[] data, lmbumd parameters)

        {

            System.Action<byte[], byte[], int, int, int, int> filter;

            int predictor = parameters.pettjv;

            switch (predictor - lmbyhb.ykscjw(13))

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

                    return DecodePngRows(data, parameters);

                default:

                    throw new System.ArgumentException(string.Format(lmbyha.ykscjw(392722), parameters.pettjv));

            }

            // The same offset is the type byte that each row must carry.
            return DecodeRows(data, parameters, filter, parameters.pettjv - lmbyhb.ykscjw(13));

        }



        /// <summary>
        /// Estimates left + above - upperLeft and returns the neighbour closest to it, ties going
        /// to left, then above. Example: left 10, above 20, upperLeft 15 gives estimate 15 and
        /// distances 5, 5, 0, so 15 is returned.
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
        /// Adds to the raw byte the sum of the left and above neighbours divided by a fixed
        /// divisor, with missing neighbours counted as 0. The byte cast wraps, so 200 + 100 = 300
        /// is stored as 44.
        /// </summary>
        private void AverageFilter(byte[] data, byte[] result, int rowBytes, int row, int column, int bytesPerPixel)

        {

            if (row == 0)

            {

                // The first row has no row above, so only the left neighbour enters the
                // prediction.
                result[row * rowBytes + column] = (byte)(data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)] +

                                      (column >= bytesPerPixel ? result[row * rowBytes + column - bytesPerPixel] : 0) / lmbyhb.ykscjw(7));

                return;

            }



            result[row * rowBytes + column] = (byte)(data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)] +

                                  ((column >= bytesPerPixel ? result[row * rowBytes + column - bytesPerPixel] : 0) + result[row * rowBytes - rowBytes + column]) / lmbyhb.ykscjw(7));

        }



        /// <summary>
        /// Copies the raw byte unchanged; the data index steps past each row's leading type slot,
        /// because data rows are wider than result rows by that slot.
        /// </summary>
        private void NoneFilter(byte[] data, byte[] result, int rowBytes, int row, int column, int bytesPerPixel)

        {

            result[row * rowBytes + column] = data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)];

        }



        /// <summary>
        /// Chooses the filter from each row's own type byte; an unknown type throws, so one bad row
        /// fails the whole decode.
        /// </summary>
        private byte[] DecodePngRows(byte[] data, lmbumd parameters)

        {

            int rowLength = (parameters.pettju * parameters.pettjs * parameters.pettjt + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2) + lmbyhb.ykscjw(1);

            int rowBytes = rowLength - lmbyhb.ykscjw(1);

            int bytesPerPixel = (parameters.pettjt * parameters.pettjs + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2);

            int length = data.Length;

            if (length % rowLength != 0) throw new System.ArgumentException(lmbyha.ykscjw(392780));

            int rows = length / rowLength;

            byte[] result = new byte[rows * rowBytes];

            for (int row = lmbyhb.ykscjw(0); row < rows; row += lmbyhb.ykscjw(1))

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

                        throw new System.ArgumentException(lmbyha.ykscjw(391588));

                }

                for (int column = lmbyhb.ykscjw(0); column < rowBytes; column += lmbyhb.ykscjw(1))

                {

                    filter.Invoke(data, result, rowBytes, row, column, bytesPerPixel);

                }

            }

            return result;

        }



        /// <summary>
        /// First row: above and upper-left are both 0, so the predictor reduces to the left
        /// neighbour, or 0 for the first pixel.
        /// </summary>
        private void PaethFilter(byte[] data, byte[] result, int rowBytes, int row, int column, int bytesPerPixel)

        {

            if (row == 0)

            {

                result[row * rowBytes + column] = (byte)(data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)] +

                                      PaethPredictor(column >= bytesPerPixel ? result[row * rowBytes + column - bytesPerPixel] : (byte)lmbyhb.ykscjw(0), (byte)lmbyhb.ykscjw(0),

                                             (byte)lmbyhb.ykscjw(0)));

                return;

            }



            // Upper-left is the previous row's byte one pixel back, or 0 within the first pixel.
            result[row * rowBytes + column] = (byte)(data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)] +

                                  PaethPredictor(column >= bytesPerPixel ? result[row * rowBytes + column - bytesPerPixel] : (byte)lmbyhb.ykscjw(0), result[row * rowBytes - rowBytes + column],

                                         column >= bytesPerPixel ? result[row * rowBytes - rowBytes + column - bytesPerPixel] : (byte)lmbyhb.ykscjw(0)));

        }



        /// <summary>
        /// Adds the decoded byte one pixel to the left, or 0 for the first pixel; the byte cast
        /// wraps modulo 256.
        /// </summary>
        private void SubFilter(byte[] data, byte[] result, int rowBytes, int row, int column, int bytesPerPixel)

        {

            result[row * rowBytes + column] = (byte)(data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)] + (column >= bytesPerPixel ? result[row * rowBytes + column - bytesPerPixel] : 0));

        }



        /// <summary>
        /// Adds the decoded byte directly above; the first row has nothing above and is copied as
        /// is.
        /// </summary>
        private void UpFilter(byte[] data, byte[] result, int rowBytes, int row, int column, int bytesPerPixel)

        {

            if (row == 0)

            {

                result[row * rowBytes + column] = data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)];

                return;

            }



            result[row * rowBytes + column] = (byte)(result[row * rowBytes - rowBytes + column] + data[row * (rowBytes + lmbyhb.ykscjw(1)) + column + lmbyhb.ykscjw(1)]);

        }



        /// <summary>
        /// Inflates the whole input into memory in fixed-size chunks, then returns the raw bytes
        /// unless the parameters name a predictor within the accepted bounds and a nonzero pettju.
        /// </summary>
        public override byte[] lpwfbj(byte[] data, lmbumd parameters)

        {

            System.IO.MemoryStream input = new System.IO.MemoryStream(data);

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            lmbuij decompressor =

                new lmbuij(input, new lmbuid(lmbyhb.ykscjw(0) != 0));

            byte[] buffer = new byte[lmbyhb.ykscjw(215)];

            int count;

            while ((count = decompressor.Read(buffer, lmbyhb.ykscjw(0), buffer.Length)) > lmbyhb.ykscjw(0))

            {

                output.Write(buffer, lmbyhb.ykscjw(0), count);

            }



            decompressor.heinvg();

            output.Flush();

            if (output.Length < lmbyhb.ykscjw(0))

            {

                return null;

            }



            byte[] result = output.ToArray();

            // Null parameters, a predictor outside the bounds, or a zero pettju all skip
            // prediction and return the inflated bytes.
            if (parameters == null || parameters.pettjv < lmbyhb.ykscjw(13) || parameters.pettjv > lmbyhb.ykscjw(46) || parameters.pettju == 0)

            {

                return result;

            }



            return DecodePredicted(result, parameters);

        }



        /// <summary>
        /// Undoes prediction on data that is already decompressed, with parameters made by
        /// converting a fixed value to lmbuiu.
        /// </summary>
        public override byte[] lpwfbk(byte[] data) => DecodePredicted(data, (lmbuiu)lmbyhb.ykscjw(0));

    }

}
