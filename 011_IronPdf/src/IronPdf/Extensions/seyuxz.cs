/*
 * Turns row-filtered byte data back into plain rows, and passes bytes through the seyutr and
 * seyutp stream types. uheero reads every byte out of a seyutr stream wrapped around the input. If
 * the seyuxw parameters ask for it, uheero then passes the result to DecodePredictor.
 * DecodePredictor either uses one filter for all rows through DecodeRows, or reads a filter per
 * row through DecodeRowsWithFilterBytes. The five filter methods share one signature and write
 * into the result array in place, reading bytes they already wrote. hdlgbf writes data through
 * seyutp at a level chosen from a seyuuc value.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed partial class seyuxz : seyuxx
    {
        /// <summary>
        /// Reverses one fixed filter over every row, but only while each row's leading byte equals
        /// filterType. At the first row whose byte differs, it drops the partial result and decodes
        /// the whole input again through DecodeRowsWithFilterBytes, starting from row 0.
        /// </summary>
        private byte[] DecodeRows(
          byte[] data,
          seyuxw parameters,
          Action<byte[], byte[], int, int, int, int> filter,
          int filterType)
        {
            byte[] result = null;
            int row = 0;
            // rowLength is the input stride per row, including its leading filter byte. rowBytes
            // is the output stride. The filters step through the source by rowBytes + vgnykc(1),
            // so that stride must stay equal to rowLength.
            int rowLength = (parameters.hqwpwf * parameters.hqwpwd * parameters.hqwpwe + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8) + seyvvw.vgnykc(1);
            int rowBytes = rowLength - seyvvw.vgnykc(1);
            int bytesPerPixel = (parameters.hqwpwe * parameters.hqwpwd + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8);
            int length = data.Length;
            // The input must be a whole number of rows, otherwise an ArgumentException is thrown.
            // With rowLength 5, 15 bytes give 3 rows and a 12-byte result, while 16 bytes throw.
            if (length % rowLength != 0)
                throw new ArgumentException(seyvvz.vgnykm("", (ushort)62503));
            int rows = length / rowLength;
            result = new byte[rows * rowBytes];
            for (row = seyvvw.vgnykc(0); row < rows; row += seyvvw.vgnykc(1))
            {
                if (data[row * rowLength] != filterType)
                    return this.DecodeRowsWithFilterBytes(data, parameters);
                // Columns run in increasing order and rows top to bottom, because Sub, Average and
                // Paeth read bytes already written to the left and Up and Paeth read the row
                // above.
                for (int column = seyvvw.vgnykc(0); column < rowBytes; column += seyvvw.vgnykc(1))
                    filter(data, result, rowBytes, row, column, bytesPerPixel);
            }
            return result;
        }

        private byte[] DecodePredictor(byte[] data, seyuxw parameters)
        {
            // The offset of hqwpwg from vgnykc(17) picks the filter. Case 5 reads a filter for
            // each row, and any other offset throws with hqwpwg in the message.
            switch (parameters.hqwpwg - seyvvw.vgnykc(17))
            {
                case 0:
                    return this.DecodeRows(data, parameters, new Action<byte[], byte[], int, int, int, int>(this.NoneFilter), parameters.hqwpwg - seyvvw.vgnykc(17));
                case 1:
                    return this.DecodeRows(data, parameters, new Action<byte[], byte[], int, int, int, int>(this.SubFilter), parameters.hqwpwg - seyvvw.vgnykc(17));
                case 2:
                    return this.DecodeRows(data, parameters, new Action<byte[], byte[], int, int, int, int>(this.UpFilter), parameters.hqwpwg - seyvvw.vgnykc(17));
                case 3:
                    return this.DecodeRows(data, parameters, new Action<byte[], byte[], int, int, int, int>(this.AverageFilter), parameters.hqwpwg - seyvvw.vgnykc(17));
                case 4:
                    return this.DecodeRows(data, parameters, new Action<byte[], byte[], int, int, int, int>(this.PaethFilter), parameters.hqwpwg - seyvvw.vgnykc(17));
                case 5:
                    return this.DecodeRowsWithFilterBytes(data, parameters);
                default:
                    throw new ArgumentException(string.Format(seyvvz.vgnykm("", (ushort)59076), (object)parameters.hqwpwg));
            }
        }

        /// <summary>
        /// Adds to the source byte a value taken from the left byte, and on later rows also from
        /// the byte above, divided by vgnykc(6). The sum is cast to byte, so it wraps.
        /// </summary>
        private void AverageFilter(
          byte[] source,
          byte[] target,
          int rowBytes,
          int row,
          int column,
          int bytesPerPixel)
        {
            // Row 0 has no row above, so only the left neighbour is used, and it is 0 while column
            // < bytesPerPixel.
            if ((row == 0 ? 0 : 1) == 0)
            {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)] + (column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) / seyvvw.vgnykc(6));
            }
            else
            {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)] + ((column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) + target[row * rowBytes - rowBytes + column]) / seyvvw.vgnykc(6));
            }
        }

        /// <summary>
        /// Copies the byte unchanged. For rowBytes 4, row 2 and column 1, it reads source[12], past
        /// that row's filter byte at 10, and writes target[9].
        /// </summary>
        private void NoneFilter(
          byte[] source,
          byte[] target,
          int rowBytes,
          int row,
          int column,
          int bytesPerPixel)
        {
            target[row * rowBytes + column] = source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)];
        }

        /// <summary>
        /// Same row layout and length check as DecodeRows, but the filter is chosen again for each
        /// row from that row's leading byte. Any byte value outside 0 to 4 throws an
        /// ArgumentException.
        /// </summary>
        private byte[] DecodeRowsWithFilterBytes(byte[] data, seyuxw parameters)
        {
            byte[] result = null;
            int row = 0;
            int rowLength = (parameters.hqwpwf * parameters.hqwpwd * parameters.hqwpwe + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8) + seyvvw.vgnykc(1);
            int rowBytes = rowLength - seyvvw.vgnykc(1);
            int bytesPerPixel = (parameters.hqwpwe * parameters.hqwpwd + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8);
            int length = data.Length;
            if (length % rowLength != 0)
                throw new ArgumentException(seyvvz.vgnykm("", (ushort)63086));
            int rows = length / rowLength;
            result = new byte[rows * rowBytes];
            for (row = seyvvw.vgnykc(0); row < rows; row += seyvvw.vgnykc(1))
            {
                Action<byte[], byte[], int, int, int, int> filter;
                switch (data[row * rowLength])
                {
                    case 0:
                        filter = new Action<byte[], byte[], int, int, int, int>(this.NoneFilter);
                        break;
                    case 1:
                        filter = new Action<byte[], byte[], int, int, int, int>(this.SubFilter);
                        break;
                    case 2:
                        filter = new Action<byte[], byte[], int, int, int, int>(this.UpFilter);
                        break;
                    case 3:
                        filter = new Action<byte[], byte[], int, int, int, int>(this.AverageFilter);
                        break;
                    case 4:
                        filter = new Action<byte[], byte[], int, int, int, int>(this.PaethFilter);
                        break;
                    default:
                        throw new ArgumentException(seyvvz.vgnykm("", (ushort)58256));
                }
                for (int column = seyvvw.vgnykc(0); column < rowBytes; column += seyvvw.vgnykc(1))
                    filter(data, result, rowBytes, row, column, bytesPerPixel);
            }
            return result;
        }

        /// <summary>
        /// Adds to the source byte the value hdlgay returns for the left, above and upper-left
        /// bytes. A neighbour outside the row or above row 0 is passed as vgnykc(0).
        /// </summary>
        private void PaethFilter(
          byte[] source,
          byte[] target,
          int rowBytes,
          int row,
          int column,
          int bytesPerPixel)
        {
            if ((row == 0 ? 0 : 1) == 0)
                target[row * rowBytes + column] = (byte)((int)source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)] + (int)this.hdlgay(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)seyvvw.vgnykc(0), (byte)seyvvw.vgnykc(0), (byte)seyvvw.vgnykc(0)));
            else
                target[row * rowBytes + column] = (byte)((int)source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)] + (int)this.hdlgay(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)seyvvw.vgnykc(0), target[row * rowBytes - rowBytes + column], column >= bytesPerPixel ? target[row * rowBytes - rowBytes + column - bytesPerPixel] : (byte)seyvvw.vgnykc(0)));
        }

        /// <summary>
        /// Adds the byte bytesPerPixel positions to the left, or 0 for the first pixel. The byte
        /// cast wraps the sum, so 200 + 100 gives 44.
        /// </summary>
        private void SubFilter(
          byte[] source,
          byte[] target,
          int rowBytes,
          int row,
          int column,
          int bytesPerPixel)
        {
            target[row * rowBytes + column] = (byte)((int)source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)] + (int)(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0));
        }

        /// <summary>
        /// Adds the byte in the same column of the previous output row. Row 0 is copied unchanged.
        /// </summary>
        private void UpFilter(
          byte[] source,
          byte[] target,
          int rowBytes,
          int row,
          int column,
          int bytesPerPixel)
        {
            if ((row == 0 ? 0 : 1) == 0)
                target[row * rowBytes + column] = source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)];
            else
                target[row * rowBytes + column] = (byte)((int)target[row * rowBytes - rowBytes + column] + (int)source[row * (rowBytes + seyvvw.vgnykc(1)) + column + seyvvw.vgnykc(1)]);
        }

        /// <summary>
        /// Reads the seyutr stream in chunks until Read returns 0, gathering the output in memory
        /// before the optional filter step.
        /// </summary>
        public override byte[] uheero(byte[] data, seyuxw parameters)
        {
            byte[] result = null;
            MemoryStream inputStream = new MemoryStream(data);
            MemoryStream outputStream = new MemoryStream();
            seyutr inflaterStream = new seyutr((Stream)inputStream, new seyutl(seyvvw.vgnykc(0) != 0));
            byte[] buffer = new byte[seyvvw.vgnykc(1692)];
            int read;
            do
            {
                read = inflaterStream.Read(buffer, seyvvw.vgnykc(0), buffer.Length);
                if (read > seyvvw.vgnykc(0))
                    outputStream.Write(buffer, seyvvw.vgnykc(0), read);
            }
            while (read > seyvvw.vgnykc(0));
            inflaterStream.Close();
            outputStream.Flush();
            if (outputStream.Length < seyvvw.vgnykc(0))
                return null;
            // GetBuffer returns the underlying array, which can be longer than the data. Shrinking
            // Capacity to Length first makes the returned array exactly the written bytes.
            outputStream.Capacity = (int)outputStream.Length;
            result = outputStream.GetBuffer();
            // The filter step runs only when parameters are given, hqwpwg lies between vgnykc(17)
            // and vgnykc(44) inclusive, and hqwpwf is nonzero. Otherwise the bytes are returned as
            // read.
            if (parameters != null && parameters.hqwpwg >= seyvvw.vgnykc(17) && parameters.hqwpwg <= seyvvw.vgnykc(44) && parameters.hqwpwf != 0)
                result = this.DecodePredictor(result, parameters);
            return result;
        }

        /// <summary>
        /// Delegates to hdlgbf, passing vgnykc(0) cast to seyuuc as the compression value.
        /// </summary>
        public override byte[] uheerp(byte[] bicj)
        {
            return this.hdlgbf(bicj, (seyuuc)seyvvw.vgnykc(0));
        }

        /// <summary>
        /// Two seyuuc values map to set levels and every other value keeps -1. The bytes are
        /// written through seyutp into memory and then trimmed the same way as in uheero.
        /// </summary>
        public byte[] hdlgbf(byte[] data, seyuuc compression)
        {
            int level = -1;
            MemoryStream memoryStream = new MemoryStream();
            if ((int)compression == seyvvw.vgnykc(1))
                level = seyvvw.vgnykc(1);
            else if ((int)compression == seyvvw.vgnykc(6))
                level = seyvvw.vgnykc(34);
            seyutp deflaterStream = new seyutp((Stream)memoryStream, new seyutf(level, seyvvw.vgnykc(0) != 0));
            deflaterStream.Write(data, seyvvw.vgnykc(0), data.Length);
            deflaterStream.xqoygs();
            memoryStream.Capacity = (int)memoryStream.Length;
            return memoryStream.GetBuffer();
        }
    }
}
