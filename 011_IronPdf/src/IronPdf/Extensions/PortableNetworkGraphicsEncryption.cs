/*
 * Inflates a compressed byte array and, when the image properties ask for it, reverses PNG-style
 * per-row filtering; it also deflates raw bytes at a chosen level. Decode inflates into a buffer,
 * then DefilterBytes either maps DefilteringType 10 to 14 to one fixed filter run by DefilterRows,
 * or maps 15 to DefilterOptimum, which reads each row's own filter byte. Each filter delegate
 * writes one output byte into a shared result array and reads output bytes already produced to its
 * left and in the row above. Rows and columns must therefore be walked in ascending order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{

    internal sealed partial class PortableNetworkGraphicsEncryption : ManagedCodec
    {
        /// <summary>
        /// Applies one fixed filter to every row, expecting each row's leading filter byte to equal
        /// filterByte. If any row disagrees, the partial result is dropped and the whole buffer is
        /// redone by DefilterOptimum.
        /// </summary>
        private byte[] DefilterRows(byte[] bytes, ImageProperties imageProperties, Action<byte[], byte[], int, int, int, int> defilterer, int filterByte)
        {
            // Each row is the packed pixel bits rounded up to whole bytes, plus one filter byte;
            // for example, Width 10, BitDepth 8 and 3 channels give (240 + 7) / 8 + 1 = 31.
            int rowLength = (imageProperties.Width * imageProperties.BitDepth * imageProperties.ChannelCount + 7) / 8 + 1;
            int rowDataLength = rowLength - 1;
            // Depths below 8 bits round up to one byte, so Sub, Average and Paeth reach back at
            // least one byte; 3 channels at 8 bits give 3.
            int bytesPerPixel = (imageProperties.ChannelCount * imageProperties.BitDepth + 7) / 8;
            int length = bytes.Length;

            // The input must hold whole rows only, each starting with its filter byte.
            if (length % rowLength != 0)
            {
                throw new ArgumentException(EncryptedStrings.Get("", 59907));
            }

            int rowCount = length / rowLength;
            // The output leaves out the filter bytes, so it is one byte per row shorter than the
            // input.
            byte[] result = new byte[rowCount * rowDataLength];

            for (int row = 0; row < rowCount; row++)
            {
                // A mismatch restarts from row 0 in DefilterOptimum, not from this row, because
                // the result built so far is discarded.
                if (bytes[row * rowLength] != filterByte)
                {
                    return DefilterOptimum(bytes, imageProperties);
                }

                for (int column = 0; column < rowDataLength; column++)
                {
                    defilterer(bytes, result, rowDataLength, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private byte[] DefilterBytes(byte[] bytes, ImageProperties imageProperties)
        {
            Action<byte[], byte[], int, int, int, int> defilterer;
            // Subtracting 10 maps DefilteringType 10 to 15 onto 0 to 5, so the same number can
            // also serve as the expected per-row filter byte.
            switch (imageProperties.DefilteringType - 10)
            {
                case 0:
                    defilterer = DefilterNone;
                    break;
                case 1:
                    defilterer = DefilterSub;
                    break;
                case 2:
                    defilterer = DefilterUp;
                    break;
                case 3:
                    defilterer = DefilterAverage;
                    break;
                case 4:
                    defilterer = DefilterPaeth;
                    break;
                case 5:
                    return DefilterOptimum(bytes, imageProperties);
                default:
                    throw new ArgumentException(string.Format(EncryptedStrings.Get("", 57948), imageProperties.DefilteringType));
            }

            // Types 10 to 14 reach here, so the expected filter byte passed on is 0 to 4.
            return DefilterRows(bytes, imageProperties, defilterer, imageProperties.DefilteringType - 10);
        }

        private void DefilterAverage(byte[] filteredBytes, byte[] defilteredBytes, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            // The source index skips one filter byte for each earlier row and one for the current
            // row.
            int filteredIndex = row * (rowDataLength + 1) + column + 1;
            // Bytes of the first pixel have no left neighbour, so zero is used in its place.
            int left = column < bytesPerPixel ? 0 : defilteredBytes[row * rowDataLength + column - bytesPerPixel];
            if (row == 0)
            {
                // On the first row the byte above counts as zero, so only half of left is added;
                // with filtered 7 and left 9 the result is 7 + 4 = 11.
                defilteredBytes[row * rowDataLength + column] = (byte)(filteredBytes[filteredIndex] + left / 2);
                return;
            }

            // The sum is taken as an int before halving and only then wrapped to a byte; with left
            // 100, above 50 and filtered 10 the result is 10 + 75 = 85.
            defilteredBytes[row * rowDataLength + column] = (byte)(filteredBytes[filteredIndex] + (left + defilteredBytes[row * rowDataLength - rowDataLength + column]) / 2);
        }

        private void DefilterNone(byte[] filteredBytes, byte[] defilteredBytes, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            defilteredBytes[row * rowDataLength + column] = filteredBytes[row * (rowDataLength + 1) + column + 1];
        }

        private byte[] DefilterOptimum(byte[] bytes, ImageProperties imageProperties)
        {
            int rowLength = (imageProperties.Width * imageProperties.BitDepth * imageProperties.ChannelCount + 7) / 8 + 1;
            int rowDataLength = rowLength - 1;
            int bytesPerPixel = (imageProperties.ChannelCount * imageProperties.BitDepth + 7) / 8;
            int length = bytes.Length;

            if (length % rowLength != 0)
            {
                throw new ArgumentException(EncryptedStrings.Get("", 62169));
            }

            int rowCount = length / rowLength;
            byte[] result = new byte[rowCount * rowDataLength];

            for (int row = 0; row < rowCount; row++)
            {
                Action<byte[], byte[], int, int, int, int> defilterer;
                // Each row chooses its own filter, so rows in one buffer may mix filters.
                byte filterByte = bytes[row * rowLength];
                switch (filterByte)
                {
                    case 0:
                        defilterer = DefilterNone;
                        break;
                    case 1:
                        defilterer = DefilterSub;
                        break;
                    case 2:
                        defilterer = DefilterUp;
                        break;
                    case 3:
                        defilterer = DefilterAverage;
                        break;
                    case 4:
                        defilterer = DefilterPaeth;
                        break;
                    default:
                        // Filter bytes above 4 are rejected and abort the whole decode.
                        throw new ArgumentException(EncryptedStrings.Get("", 59832));
                }

                for (int column = 0; column < rowDataLength; column++)
                {
                    defilterer(bytes, result, rowDataLength, row, column, bytesPerPixel);
                }
            }

            return result;
        }

        private void DefilterPaeth(byte[] filteredBytes, byte[] defilteredBytes, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            int filteredIndex = row * (rowDataLength + 1) + column + 1;
            // The left byte is zero for the first pixel, as it is for Sub and Average.
            byte left = column < bytesPerPixel ? (byte)0 : defilteredBytes[row * rowDataLength + column - bytesPerPixel];
            if (row == 0)
            {
                // On the first row both the byte above and the byte to the upper left are taken as
                // zero.
                defilteredBytes[row * rowDataLength + column] = (byte)(filteredBytes[filteredIndex] + PaethPredictor(left, 0, 0));
                return;
            }

            // The upper-left byte comes from the previous output row, one pixel back, and is zero
            // for the first pixel.
            byte upperLeft = column < bytesPerPixel ? (byte)0 : defilteredBytes[row * rowDataLength - rowDataLength + column - bytesPerPixel];
            defilteredBytes[row * rowDataLength + column] = (byte)(filteredBytes[filteredIndex] + PaethPredictor(left, defilteredBytes[row * rowDataLength - rowDataLength + column], upperLeft));
        }

        private void DefilterSub(byte[] filteredBytes, byte[] defilteredBytes, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            // The cast wraps the sum modulo 256; a filtered 250 with left 10 gives 260, stored as
            // 4.
            int left = column < bytesPerPixel ? 0 : defilteredBytes[row * rowDataLength + column - bytesPerPixel];
            defilteredBytes[row * rowDataLength + column] = (byte)(filteredBytes[row * (rowDataLength + 1) + column + 1] + left);
        }

        private void DefilterUp(byte[] filteredBytes, byte[] defilteredBytes, int rowDataLength, int row, int column, int bytesPerPixel)
        {
            // The first row has no row above, so the byte is copied unchanged.
            if (row == 0)
            {
                defilteredBytes[row * rowDataLength + column] = filteredBytes[row * (rowDataLength + 1) + column + 1];
                return;
            }

            // The byte above is read from the output, so the previous row must already be
            // defiltered.
            defilteredBytes[row * rowDataLength + column] = (byte)(defilteredBytes[row * rowDataLength - rowDataLength + column] + filteredBytes[row * (rowDataLength + 1) + column + 1]);
        }

        public override byte[] Decode(byte[] data, ImageProperties imageProperties)
        {
            byte[] result;
            MemoryStream input = new MemoryStream(data);
            MemoryStream output = new MemoryStream();
            // The inflater is read in 4096-byte chunks until Read returns zero.
            InflaterInputStream inflater = new InflaterInputStream(input, new Inflater(false));
            byte[] buffer = new byte[4096];
            int read;

            do
            {
                read = inflater.Read(buffer, 0, buffer.Length);
                if (read > 0)
                {
                    output.Write(buffer, 0, read);
                }
            }
            while (read > 0);

            inflater.Close();
            output.Flush();
            // Setting Capacity to Length makes GetBuffer return an array exactly as long as the
            // written data, with no spare trailing bytes.
            output.Capacity = (int)output.Length;
            result = output.GetBuffer();

            // Without properties, or with a type outside 10 to 15, the inflated bytes are returned
            // unfiltered.
            if (imageProperties == null || imageProperties.DefilteringType < 10 || imageProperties.DefilteringType > 15)
            {
                return result;
            }

            // A zero width also returns the inflated data as it is.
            if (imageProperties.Width == 0)
            {
                return result;
            }

            return DefilterBytes(result, imageProperties);
        }

        public override byte[] Encode(byte[] data)
        {
            return Encode(data, CompressionLevel.Default);
        }

        public byte[] Encode(byte[] data, CompressionLevel compressionLevel)
        {
            // Any compression level not matched below leaves the deflate level at 0.
            int deflateLevel = 0;
            MemoryStream output = new MemoryStream();

            if (compressionLevel == CompressionLevel.BestCompression)
            {
                deflateLevel = 9;
            }
            else if (compressionLevel == CompressionLevel.BestSpeed)
            {
                deflateLevel = 1;
            }
            else if (compressionLevel == CompressionLevel.Default)
            {
                deflateLevel = -1;
            }

            DeflaterOutputStream deflater = new DeflaterOutputStream(output, new Deflater(deflateLevel, false));
            deflater.Write(data, 0, data.Length);
            // Finish writes out the remaining compressed data before the buffer is read.
            deflater.Finish();
            // This is the same Capacity step as in Decode, so the returned array is exactly the
            // compressed length.
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }
    }
}
