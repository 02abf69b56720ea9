/*
 * Rebuilds row data from aBytes: kdrdnu reads the input through a vswpoa stream into a
 * MemoryStream and, when the header passes its range checks, reverses a per-row filter on the
 * result. Each input row holds one leading tag byte and then its data bytes, and the output holds
 * only the data bytes. RemovePrediction picks one filter from header.ohewnx for every row, or
 * hands off to DecodeRowsWithTypes, which reads each row's own tag. Filters fill the output in row
 * and column order because each one reads bytes already rebuilt to its left or in the row above.
 * cgjipt goes the other way, writing bytes through a vswpny stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswpsi : vswpsg
    {
        /// <summary>
        /// Applies one filter to every row, but only while each row's tag byte equals predictor.
        /// The first mismatch discards the partial output and decodes the whole input again with
        /// DecodeRowsWithTypes.
        /// </summary>
        private byte[] DecodeRows(byte[] bytes, vswpsf header, Action<byte[], byte[], int, int, int, int> filter, int predictor)
        {
            // l is the input row length including the tag byte, l2 is the data length per output
            // row, and l3 is the stride the filters use to reach the "left" byte.
            int l = (header.ohewnw * header.ohewnu * header.ohewnv + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8) + vswqqf.ymnhmm(1);
            int l2 = l - vswqqf.ymnhmm(1);
            int l3 = (header.ohewnv * header.ohewnu + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8);
            int length = bytes.Length;
            // Input that is not a whole number of rows is rejected. Empty input passes this check
            // and yields an empty array.
            if (length % l != 0)
            {
                throw new ArgumentException(vswqqi.ymnhmw("iakkm!f#1=t!==f:;76f'%,<%j*6+f;8<:?k!m", 58616));
            }

            int rows = length / l;
            byte[] array = new byte[rows * l2];
            for (int row = vswqqf.ymnhmm(0); row < rows; row += vswqqf.ymnhmm(1))
            {
                // bytes[row * l] is the tag byte at the start of each input row.
                if (bytes[row * l] != predictor)
                {
                    return DecodeRowsWithTypes(bytes, header);
                }

                for (int column = vswqqf.ymnhmm(0); column < l2; column += vswqqf.ymnhmm(1))
                {
                    filter(bytes, array, l2, row, column, l3);
                }
            }

            return array;
        }

        private byte[] RemovePrediction(byte[] bytes, vswpsf header)
        {
            Action<byte[], byte[], int, int, int, int> filter;
            // The offset from ymnhmm(17) selects the filter. Offsets 0 to 4 map to fixed filters,
            // and the same offset is passed to DecodeRows as the expected tag value. Offset 5
            // means that every row names its own filter, and any other offset throws.
            switch (header.ohewnx - vswqqf.ymnhmm(17))
            {
                case 0:
                    filter = new Action<byte[], byte[], int, int, int, int>(NoneFilter);
                    break;
                case 1:
                    filter = new Action<byte[], byte[], int, int, int, int>(SubFilter);
                    break;
                case 2:
                    filter = new Action<byte[], byte[], int, int, int, int>(UpFilter);
                    break;
                case 3:
                    filter = new Action<byte[], byte[], int, int, int, int>(AverageFilter);
                    break;
                case 4:
                    filter = new Action<byte[], byte[], int, int, int, int>(PaethFilter);
                    break;
                case 5:
                    return DecodeRowsWithTypes(bytes, header);
                default:
                    throw new ArgumentException(string.Format(vswqqi.ymnhmw("ftbovuvt'agbmm'tg}uug'egp#mebpjne&{wvcejcmlrhe'", 58491), header.ohewnx));
            }

            return DecodeRows(bytes, header, filter, header.ohewnx - vswqqf.ymnhmm(17));
        }

        /// <summary>
        /// Returns whichever neighbour is closest to left + above - upper_left, and ties favour
        /// left, then above. For example, with left 10, above 20 and upper_left 15, p is 15, so pa
        /// is 5, pb is 5 and pc is 0, and upper_left wins.
        /// </summary>
        private byte PaethPredictor(byte left, byte above, byte upper_left)
        {
            int p = left + above - upper_left;
            int pa = Math.Abs(p - left);
            int pb = Math.Abs(p - above);
            int pc = Math.Abs(p - upper_left);
            if (pa <= pc && pa <= pb)
            {
                return left;
            }

            if (pb <= pc)
            {
                return above;
            }

            return upper_left;
        }

        /// <summary>
        /// Adds to the raw byte the left and above neighbours combined and divided by ymnhmm(6). In
        /// the first row there is no row above, so only the left term is used, and before column
        /// bpp the left term is 0.
        /// </summary>
        private void AverageFilter(byte[] raw, byte[] recon, int numBest, int recon_pos, int j, int bpp)
        {
            if (recon_pos == 0)
            {
                // Operator precedence divides only the left term here, not the sum with the raw
                // byte. The cast to byte wraps any overflow.
                recon[recon_pos * numBest + j] = (byte)(raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)] + (j >= bpp ? recon[recon_pos * numBest + j - bpp] : 0) / vswqqf.ymnhmm(6));
                return;
            }

            recon[recon_pos * numBest + j] = (byte)(raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)] + ((j >= bpp ? recon[recon_pos * numBest + j - bpp] : 0) + recon[recon_pos * numBest - numBest + j]) / vswqqf.ymnhmm(6));
        }

        private void NoneFilter(byte[] raw, byte[] recon, int numBest, int recon_pos, int j, int bpp)
        {
            // Raw is indexed at row * (numBest + 1) + j + 1 to step over each row's tag byte,
            // while recon is packed at row * numBest + j.
            recon[recon_pos * numBest + j] = raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)];
        }

        /// <summary>
        /// Decodes each row with the filter named by its tag byte, so rows may mix filters. A tag
        /// outside 0 to 4 throws.
        /// </summary>
        private byte[] DecodeRowsWithTypes(byte[] raw, vswpsf header)
        {
            int l = (header.ohewnw * header.ohewnu * header.ohewnv + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8) + vswqqf.ymnhmm(1);
            int l2 = l - vswqqf.ymnhmm(1);
            int l3 = (header.ohewnv * header.ohewnu + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8);
            int length = raw.Length;
            if (length % l != 0)
            {
                throw new ArgumentException(vswqqi.ymnhmw("", 59831));
            }

            int rows = length / l;
            byte[] array = new byte[rows * l2];
            for (int row = vswqqf.ymnhmm(0); row < rows; row += vswqqf.ymnhmm(1))
            {
                Action<byte[], byte[], int, int, int, int> action;
                switch (raw[row * l])
                {
                    case 0:
                        action = new Action<byte[], byte[], int, int, int, int>(NoneFilter);
                        break;
                    case 1:
                        action = new Action<byte[], byte[], int, int, int, int>(SubFilter);
                        break;
                    case 2:
                        action = new Action<byte[], byte[], int, int, int, int>(UpFilter);
                        break;
                    case 3:
                        action = new Action<byte[], byte[], int, int, int, int>(AverageFilter);
                        break;
                    case 4:
                        action = new Action<byte[], byte[], int, int, int, int>(PaethFilter);
                        break;
                    default:
                        throw new ArgumentException(vswqqi.ymnhmw("ftbvrs).t!%~175tp`f)/*0 u0x51t{f/tu0", 61810));
                }

                for (int j = vswqqf.ymnhmm(0); j < l2; j += vswqqf.ymnhmm(1))
                {
                    action(raw, array, l2, row, j, l3);
                }
            }

            return array;
        }

        /// <summary>
        /// In the first row the above and upper-left inputs to the predictor are (byte)ymnhmm(0)
        /// because no earlier row exists. In every row, left and upper-left fall back to that value
        /// before column bpp.
        /// </summary>
        private void PaethFilter(byte[] raw, byte[] recon, int numBest, int recon_pos, int j, int bpp)
        {
            if (recon_pos == 0)
            {
                recon[recon_pos * numBest + j] = (byte)(raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)] + PaethPredictor(j >= bpp ? recon[recon_pos * numBest + j - bpp] : (byte)vswqqf.ymnhmm(0), (byte)vswqqf.ymnhmm(0), (byte)vswqqf.ymnhmm(0)));
                return;
            }

            recon[recon_pos * numBest + j] = (byte)(raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)] + PaethPredictor(j >= bpp ? recon[recon_pos * numBest + j - bpp] : (byte)vswqqf.ymnhmm(0), recon[recon_pos * numBest - numBest + j], j >= bpp ? recon[recon_pos * numBest - numBest + j - bpp] : (byte)vswqqf.ymnhmm(0)));
        }

        /// <summary>
        /// Adds the rebuilt byte bpp positions to the left in the same row. The first bpp bytes of
        /// a row have no left neighbour and are copied as they are.
        /// </summary>
        private void SubFilter(byte[] raw, byte[] recon, int numBest, int recon_pos, int j, int bpp)
        {
            recon[recon_pos * numBest + j] = (byte)(raw[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)] + (j >= bpp ? recon[recon_pos * numBest + j - bpp] : 0));
        }

        /// <summary>
        /// The first row is copied. Later rows add the rebuilt byte directly above, at numBest
        /// positions back in the output, and the sum wraps modulo 256.
        /// </summary>
        private void UpFilter(byte[] rawLine, byte[] dstLine, int numBest, int recon_pos, int j, int bpp)
        {
            if (recon_pos == 0)
            {
                dstLine[recon_pos * numBest + j] = rawLine[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)];
                return;
            }

            dstLine[recon_pos * numBest + j] = (byte)(dstLine[recon_pos * numBest - numBest + j] + rawLine[recon_pos * (numBest + vswqqf.ymnhmm(1)) + j + vswqqf.ymnhmm(1)]);
        }

        public override byte[] kdrdnu(byte[] aBytes, vswpsf aHeader)
        {
            MemoryStream memoryStream = new MemoryStream(aBytes);
            MemoryStream memoryStream2 = new MemoryStream();
            vswpoa byte_depInputStream = new vswpoa((Stream)memoryStream, new vswpnu(vswqqf.ymnhmm(0) != 0));
            byte[] array = new byte[vswqqf.ymnhmm(1685)];
            int num_read;
            // Copies the stream output in chunks of the buffer size until Read returns zero or
            // less.
            do
            {
                num_read = byte_depInputStream.Read(array, vswqqf.ymnhmm(0), array.Length);
                if (num_read > vswqqf.ymnhmm(0))
                {
                    memoryStream2.Write(array, vswqqf.ymnhmm(0), num_read);
                }
            }
            while (num_read > vswqqf.ymnhmm(0));

            byte_depInputStream.Close();
            memoryStream2.Flush();
            if (memoryStream2.Length < vswqqf.ymnhmm(0))
            {
                return null;
            }

            // Shrinking Capacity to Length makes GetBuffer return an array holding exactly the
            // written bytes and no unused tail.
            memoryStream2.Capacity = (int)memoryStream2.Length;
            byte[] arrayOfByte2 = memoryStream2.GetBuffer();

            // Filter reversal runs only with a header whose ohewnx lies in the accepted range and
            // whose ohewnw is nonzero. Otherwise the stream output is returned unchanged.
            if (aHeader != null && aHeader.ohewnx >= vswqqf.ymnhmm(17) && aHeader.ohewnx <= vswqqf.ymnhmm(44) && aHeader.ohewnw != 0)
            {
                arrayOfByte2 = RemovePrediction(arrayOfByte2, aHeader);
            }

            return arrayOfByte2;
        }

        public override byte[] kdrdnv(byte[] aBytes)
        {
            // Delegates to cgjipt with the compression level cast from ymnhmm(0).
            return cgjipt(aBytes, (vswpol)vswqqf.ymnhmm(0));
        }

        public byte[] cgjipt(byte[] aBytes, vswpol aCompressionLevel)
        {
            MemoryStream memoryStream = new MemoryStream();
            // Level stays -1 unless aCompressionLevel matches one of the two checked values, and
            // that level is passed to vswpno.
            int level = -1;
            if ((int)aCompressionLevel == vswqqf.ymnhmm(1))
            {
                level = vswqqf.ymnhmm(1);
            }
            else if ((int)aCompressionLevel == vswqqf.ymnhmm(6))
            {
                level = vswqqf.ymnhmm(34);
            }

            vswpny byte_deflaterOS = new vswpny((Stream)memoryStream, new vswpno(level, vswqqf.ymnhmm(0) != 0));
            byte_deflaterOS.Write(aBytes, vswqqf.ymnhmm(0), aBytes.Length);
            // The buffer is read only after uprlov returns, and Capacity is trimmed to Length so
            // that GetBuffer returns just the written bytes.
            byte_deflaterOS.uprlov();
            memoryStream.Capacity = (int)memoryStream.Length;
            return memoryStream.GetBuffer();
        }
    }
}
