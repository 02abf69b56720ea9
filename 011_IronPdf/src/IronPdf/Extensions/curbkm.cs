/*
 * Reads a byte array through a curbge stream and, when the parameters ask for it, reverses per-row
 * predictor filtering on the result; bvielx and vgwjqk go the other way, writing bytes through a
 * curbgc stream. Decoding runs from vgwjqi to RemovePredictor, which either checks that every row
 * carries one expected type byte (ApplyPredictor) or reads each row's own type byte
 * (ApplyOptimumPredictor). Each of the five filter methods writes one decoded byte at a time into
 * a shared target array and reads bytes already decoded to its left and above.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class curbkm : curbkk
    {
        private byte[] ApplyPredictor(byte[] data, curbkj parameters, Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            // rowLength is the encoded row size including the leading type byte, and rowDataLength
            // is the decoded row size. ApplyOptimumPredictor repeats both formulas, so a change
            // here must be made there too.
            int rowLength = (parameters.tiruyz * parameters.tiruyx * parameters.tiruyy + curcik.emplcv(33)) / curcik.emplcv(5) + curcik.emplcv(1);
            int rowDataLength = rowLength - curcik.emplcv(1);
            // bytesPerPixel is how far back the left neighbour lies for Sub, Average and Paeth.
            // Any column below it has no left neighbour and uses zero instead.
            int bytesPerPixel = (parameters.tiruyy * parameters.tiruyx + curcik.emplcv(33)) / curcik.emplcv(5);
            int length = data.Length;

            // Input that is not a whole number of encoded rows is rejected before any output is
            // allocated.
            if (length % rowLength != 0)
            {
                throw new ArgumentException(curcin.empldf("", 57586));
            }

            int rowCount = length / rowLength;
            byte[] result = new byte[rowCount * rowDataLength];

            for (int row = curcik.emplcv(0); row < rowCount; row += curcik.emplcv(1))
            {
                // The first row whose type byte differs from the expected one discards the partial
                // result. The whole buffer is then decoded again with each row's own type.
                if (data[row * rowLength] != filterType)
                {
                    return ApplyOptimumPredictor(data, parameters);
                }

                for (int column = curcik.emplcv(0); column < rowDataLength; column += curcik.emplcv(1))
                {
                    // Rows run top-down and columns left to right because the filters read target
                    // bytes decoded earlier in the same row and in the row above.
                    filter(data, result, rowDataLength, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private byte[] RemovePredictor(byte[] data, curbkj parameters)
        {
            Action<byte[], byte[], int, int, int, int> filter;

            // tiruza is shifted by emplcv(15) to select a filter. vgwjqi only calls this when
            // tiruza lies between emplcv(15) and emplcv(80), so any shifted value outside 0 to 5
            // reaches the default and throws.
            switch (parameters.tiruza - curcik.emplcv(15))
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
                    return ApplyOptimumPredictor(data, parameters);
                default:
                    throw new ArgumentException(string.Format(curcin.empldf("", 60360), parameters.tiruza));
            }

            // The same shifted value is passed on as the type byte that every row must carry.
            return ApplyPredictor(data, parameters, filter, parameters.tiruza - curcik.emplcv(15));
        }

        private void AverageFilter(byte[] source, byte[] target, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            // The source index skips the type byte at the front of each row up to and including
            // this one. The target index has no such bytes.
            int sourceIndex = row * (rowDataLength + curcik.emplcv(1)) + column + curcik.emplcv(1);
            int targetIndex = row * rowDataLength + column;

            if (row == 0)
            {
                // Row 0 has no row above, so only the left neighbour, or zero at the start of the
                // row, adds to the source byte.
                target[targetIndex] = (byte)(source[sourceIndex] + (column >= bytesPerPixel ? target[targetIndex - bytesPerPixel] : 0) / curcik.emplcv(3));
                return;
            }

            // Later rows also use the byte directly above, found one decoded row back in the
            // target.
            target[targetIndex] = (byte)(source[sourceIndex] + ((column >= bytesPerPixel ? target[targetIndex - bytesPerPixel] : 0) + target[targetIndex - rowDataLength]) / curcik.emplcv(3));
        }

        private void NoneFilter(byte[] source, byte[] target, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            // Copies the byte unchanged, dropping only the row's type byte.
            target[row * rowDataLength + column] = source[row * (rowDataLength + curcik.emplcv(1)) + column + curcik.emplcv(1)];
        }

        private byte[] ApplyOptimumPredictor(byte[] data, curbkj parameters)
        {
            int rowLength = (parameters.tiruyz * parameters.tiruyx * parameters.tiruyy + curcik.emplcv(33)) / curcik.emplcv(5) + curcik.emplcv(1);
            int rowDataLength = rowLength - curcik.emplcv(1);
            int bytesPerPixel = (parameters.tiruyy * parameters.tiruyx + curcik.emplcv(33)) / curcik.emplcv(5);
            int length = data.Length;

            if (length % rowLength != 0)
            {
                throw new ArgumentException(curcin.empldf("", 63216));
            }

            int rowCount = length / rowLength;
            byte[] result = new byte[rowCount * rowDataLength];

            for (int row = curcik.emplcv(0); row < rowCount; row += curcik.emplcv(1))
            {
                Action<byte[], byte[], int, int, int, int> filter;
                // Each encoded row's first byte picks that row's filter, so rows within one buffer
                // may use different filters.
                byte filterType = data[row * rowLength];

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
                        // A type byte outside 0 to 4 aborts the whole decode.
                        throw new ArgumentException(curcin.empldf("", 63581));
                }

                for (int column = curcik.emplcv(0); column < rowDataLength; column += curcik.emplcv(1))
                {
                    filter(data, result, rowDataLength, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private void PaethFilter(byte[] source, byte[] target, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            int sourceIndex = row * (rowDataLength + curcik.emplcv(1)) + column + curcik.emplcv(1);
            int targetIndex = row * rowDataLength + column;

            if (row == 0)
            {
                // With no row above, bvielq receives zero for both the above and upper-left bytes.
                target[targetIndex] = (byte)(source[sourceIndex] + bvielq(column >= bytesPerPixel ? target[targetIndex - bytesPerPixel] : (byte)curcik.emplcv(0), (byte)curcik.emplcv(0), (byte)curcik.emplcv(0)));
                return;
            }

            // bvielq receives the left, above and upper-left bytes. Left and upper-left become
            // zero when column is less than bytesPerPixel.
            target[targetIndex] = (byte)(source[sourceIndex] + bvielq(column >= bytesPerPixel ? target[targetIndex - bytesPerPixel] : (byte)curcik.emplcv(0), target[targetIndex - rowDataLength], column >= bytesPerPixel ? target[targetIndex - rowDataLength - bytesPerPixel] : (byte)curcik.emplcv(0)));
        }

        private void SubFilter(byte[] source, byte[] target, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            int sourceIndex = row * (rowDataLength + curcik.emplcv(1)) + column + curcik.emplcv(1);
            // The byte cast wraps the sum: a source byte of 200 plus a left byte of 100 gives 300,
            // stored as 44.
            target[row * rowDataLength + column] = (byte)(source[sourceIndex] + (column >= bytesPerPixel ? target[row * rowDataLength + column - bytesPerPixel] : 0));
        }

        private void UpFilter(byte[] source, byte[] target, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            int sourceIndex = row * (rowDataLength + curcik.emplcv(1)) + column + curcik.emplcv(1);
            int targetIndex = row * rowDataLength + column;

            if (row == 0)
            {
                // Row 0 has nothing above, so the source byte is copied as is.
                target[targetIndex] = source[sourceIndex];
                return;
            }

            target[targetIndex] = (byte)(target[targetIndex - rowDataLength] + source[sourceIndex]);
        }

        public override byte[] vgwjqi(byte[] data, curbkj parameters)
        {
            byte[] result;
            MemoryStream input = new MemoryStream(data);
            MemoryStream output = new MemoryStream();
            // The boolean passed to curbfy comes from comparing emplcv(0) with zero.
            curbge inflater = new curbge(input, new curbfy(curcik.emplcv(0) != 0));
            byte[] buffer = new byte[curcik.emplcv(1350)];

            int read;
            do
            {
                // Reads in buffer-sized chunks until Read returns zero or less. Only the bytes
                // actually read are appended to output.
                read = inflater.Read(buffer, curcik.emplcv(0), buffer.Length);
                if (read > curcik.emplcv(0))
                {
                    output.Write(buffer, curcik.emplcv(0), read);
                }
            }
            while (read > curcik.emplcv(0));

            inflater.Close();

            output.Flush();
            if (output.Length < curcik.emplcv(0))
            {
                return null;
            }

            // Shrinking Capacity to Length makes GetBuffer return an array of exactly the written
            // length, with no spare bytes at the end.
            output.Capacity = (int)output.Length;
            result = output.GetBuffer();

            // With no parameters, a tiruza outside the accepted range, or a zero tiruyz, the bytes
            // are returned without predictor removal.
            if (parameters == null || parameters.tiruza < curcik.emplcv(15) || parameters.tiruza > curcik.emplcv(80) || parameters.tiruyz == 0)
            {
                return result;
            }

            return RemovePredictor(result, parameters);
        }

        public override byte[] vgwjqk(byte[] data)
        {
            return bvielx(data, (curbgp)curcik.emplcv(0));
        }

        public byte[] bvielx(byte[] data, curbgp level)
        {
            MemoryStream output = new MemoryStream();

            int compressionLevel = -1;
            // Only level values equal to emplcv(1) or emplcv(3) change compressionLevel. Every
            // other value leaves it at -1.
            if ((int)level == curcik.emplcv(1))
            {
                compressionLevel = curcik.emplcv(1);
            }
            else if ((int)level == curcik.emplcv(3))
            {
                compressionLevel = curcik.emplcv(32);
            }

            curbgc deflater = new curbgc(output, new curbfs(compressionLevel, curcik.emplcv(0) != 0));
            deflater.Write(data, curcik.emplcv(0), data.Length);
            // output is measured and copied only after bjstji returns, so anything bjstji writes
            // to the stream is included.
            deflater.bjstji();

            // The same Capacity trim makes the returned array exactly as long as the written data.
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }

        public curbkm()
        {
        }
    }
}
