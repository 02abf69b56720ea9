/*
 * Decompresses a byte array by reading it through a dquukr stream into memory, then undoes per-row
 * prediction when parms asks for it; btwacd and ydneew compress through dquukp with no prediction
 * step. DecodePredictor picks one row function from parms.eekqql for DecodeRows, or uses
 * DecodeOptimum, which follows each row's own tag byte. The input is read as fixed-stride rows
 * whose leading byte is the tag, and the output drops that byte. Each row function writes one
 * output byte and reads output bytes already written as its neighbours, so rows and columns are
 * filled in increasing order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Implements a PNG predictor filter
    /// Description of Filters: 
    ///		http://www.w3.org/TR/PNG-Filters.html
    /// </summary>
    internal sealed class dquuoo : dquuom
    {
        /// <summary>
        /// Undoes one fixed prediction on every row. The local named bytesPerPixel is the output
        /// row length and goes in as the predictor's third argument, while rowlen goes in as its
        /// left-neighbour distance. If any row's tag differs from filterType, the partial result is
        /// dropped and DecodeOptimum decodes the whole buffer again.
        /// </summary>
        private byte[] DecodeRows(byte[] data, dquuol parms, Action<byte[], byte[], int, int, int, int> predictor, int filterType)
        {
            int width = (parms.eekqqk * parms.eekqqi * parms.eekqqj + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4) + dquyjj.rdaihh(1);
            int bytesPerPixel = width - dquyjj.rdaihh(1);
            int rowlen = (parms.eekqqj * parms.eekqqi + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4);
            int dlen = data.Length;

            // Input that does not split into whole rows is rejected before any row is decoded.
            if ((dlen % width != dquyjj.rdaihh(0)))
            {
                throw new ArgumentException(dquyji.rdaihe(616553));
            }
            int nRows = dlen / width;
            byte[] outDecode = new byte[nRows * bytesPerPixel];
            
            for (int r = dquyjj.rdaihh(0); (r < nRows); r++)
            {
                if ((data[r * width] != filterType))
                {
                    return DecodeOptimum(data, parms);
                }
                
                
                // Columns run left to right because Sub, Average and Paeth read bytes written
                // earlier in the same row.
                for (int i = dquyjj.rdaihh(0); i < bytesPerPixel; i++)
                {
                    predictor(data, outDecode, bytesPerPixel, r, i, rowlen);
                } 
                
            }

            return outDecode;

        } 

        /// <summary>
        /// Subtracts a constant from parms.eekqql to choose a case, and passes that same difference
        /// on as the tag every row must carry. One case skips the fixed choice, and a value outside
        /// the cases throws with eekqql in the message.
        /// </summary>
        private byte[] DecodePredictor(byte[] data, dquuol parms)
        {
            Action<byte[], byte[], int, int, int, int> pred;
            int predictor = parms.eekqql;
            switch (predictor - dquyjj.rdaihh(14))
            {
                case 0:
                    pred = DecodeNone;
                    break;
                case 1:
                    pred = DecodeSub;
                    break;
                case 2:
                    pred = DecodeUp;
                    break;
                case 3:
                    pred = DecodeAverage;
                    break;
                case 4:
                    pred = DecodePaeth;
                    break;
                case 5:
                    return DecodeOptimum(data, parms);
                default:
                    throw new ArgumentException(String.Format(dquyji.rdaihe(616621), parms.eekqql));
            }
            return DecodeRows(data, parms, pred, parms.eekqql - dquyjj.rdaihh(14));
        }  // end of decode

        /// <summary>
        /// Returns the neighbour closest to left + up - upLeft, preferring left on ties and then
        /// up. For example, left 10, up 20 and upLeft 15 give p 15 and distances 5, 5 and 0, so
        /// upLeft is returned.
        /// </summary>
        private byte PaethPredictor(byte left, byte up, byte upLeft)
        {
            int p = (left + up - upLeft);
            int pa = Math.Abs(p - left);
            int pb = Math.Abs(p - up);
            int pc = Math.Abs(p - upLeft);

            return (pa <= pb && pa <= pc) ? left : (pb <= pc) ? up : upLeft;
        }


        private void DecodeAverage(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // Only the neighbour sum is divided by the constant, not the raw byte. A neighbour
            // above the first row or before the first stride counts as zero, and the byte cast
            // wraps the total.
            output[row * rowBytes + column] = (byte)(input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)] + (row == dquyjj.rdaihh(0) ? (column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0) : (output[row * rowBytes - rowBytes + column] + (column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0))) / dquyjj.rdaihh(2));
        } 

        private void DecodeNone(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            output[row * rowBytes + column] = input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)];
        }

        /// <summary>
        /// Reads the tag at the start of each row and picks that row's function, so rows may mix
        /// methods; an unlisted tag throws. Stride, row length and rowlen are computed as in
        /// DecodeRows.
        /// </summary>
        private byte[] DecodeOptimum(byte[] data, dquuol parms)
        {
            int width = (parms.eekqqk * parms.eekqqi * parms.eekqqj + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4) + dquyjj.rdaihh(1);
            int bpp = width - dquyjj.rdaihh(1);
            int rowlen = (parms.eekqqj * parms.eekqqi + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4);
            int dlen = data.Length;
            byte[] outDecode;

            if ((dlen % width != dquyjj.rdaihh(0)))
            {
                throw new ArgumentException(dquyji.rdaihe(616647));
            }
            int nRows = dlen / width;
            outDecode = new byte[nRows * bpp];

            for (int r = dquyjj.rdaihh(0); (r < nRows); r++)
            {
                byte fn = data[r * width];
                Action<byte[], byte[], int, int, int, int> fnc;
                switch (fn)
                {
                    case 0:
                        fnc = DecodeNone;
                        break;
                    case 1:
                        fnc = DecodeSub;
                        break;
                    case 2:
                        fnc = DecodeUp;
                        break;
                    case 3:
                        fnc = DecodeAverage;
                        break;
                    case 4:
                        fnc = DecodePaeth;
                        break;
                    default:
                        throw new ArgumentException(dquyji.rdaihe(616735));
                }
                for (int i = dquyjj.rdaihh(0); i < bpp; i++)
                {
                    fnc(data, outDecode, bpp, r, i, rowlen);
                } 
            }

            return outDecode;

        }
        /// <summary>
        /// Left is zero in the first stride of columns, up is zero in the first row, and upper-left
        /// is zero in either case. The sum wraps modulo 256 through the byte cast.
        /// </summary>
        private void DecodePaeth(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            output[row * rowBytes + column] = (byte)(input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)] + PaethPredictor((byte)(column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : dquyjj.rdaihh(0)), (byte)(row == dquyjj.rdaihh(0) ? dquyjj.rdaihh(0) : output[row * rowBytes - rowBytes + column]), (byte)(row == dquyjj.rdaihh(0) || column < bytesPerPixel ? dquyjj.rdaihh(0) : output[row * rowBytes - rowBytes + column - bytesPerPixel])));
        }

        private void DecodeSub(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // Adds the byte one stride to the left, or zero in the first stride, and wraps: 200
            // plus 100 stores 44.
            output[row * rowBytes + column] = (byte)(input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)] + (column >= bytesPerPixel ? output[row * rowBytes + column - bytesPerPixel] : 0));
        }

        private void DecodeUp(byte[] input, byte[] output, int rowBytes, int row, int column, int bytesPerPixel)
        {
            // The first row has nothing above it and is copied. Later rows add the byte above and
            // wrap, so 250 above plus 10 stores 4.
            output[row * rowBytes + column] = (row == dquyjj.rdaihh(0)) ? input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)] : ((byte)(output[row * rowBytes - rowBytes + column] + input[row * (rowBytes + dquyjj.rdaihh(1)) + column + dquyjj.rdaihh(1)]));
        }

        public override byte[] ydneev(byte[] data, dquuol parms)
        {
            byte[] bdecoded;
            MemoryStream bis = new MemoryStream(data);
            MemoryStream bos = new MemoryStream();
            dquukr inflater = new dquukr(bis, new dquukl(dquyjj.rdaihh(0) != 0));
            
            byte[] buf = new byte[dquyjj.rdaihh(2105)];
            // Everything is decompressed before prediction, because row decoding needs the whole
            // buffer to check that it splits into whole rows.
            while (true)
            {
                int read = inflater.Read(buf, dquyjj.rdaihh(0), buf.Length);
                
                int c = read;
                if (!((c > dquyjj.rdaihh(0))))
                { break; }
                bos.Write(buf, dquyjj.rdaihh(0), c);
            }  // end of while

            inflater.sxrwak();
            
            bos.Flush();

            if ((bos.Length < dquyjj.rdaihh(0)))
            {
                return null;
            }

            bdecoded = bos.ToArray();

            // Prediction is undone only when parms is present, eekqql lies inside the inclusive
            // range between the two constants, and eekqqk is nonzero. Otherwise the decompressed
            // bytes come back as they are.
            if ((parms != null && parms.eekqql >= dquyjj.rdaihh(14) && parms.eekqql <= dquyjj.rdaihh(80) && (((Func<bool>)(() => {
                bool ri = !(parms.eekqqk == 0); 
                return ri;
            }))())))
            {
                bdecoded = DecodePredictor(bdecoded, parms);
            }  
            return bdecoded;
        }   // end decode

        public override byte[] ydneew(byte[] data)
        {
            return btwacd(data, dquulc.Default);
        }  // end of encode

        public byte[] btwacd(byte[] data, dquulc compression)
        {
		     int level;

            // Default and any unlisted value map to level -1; BestSpeed and BestCompression each
            // get a fixed constant.
            switch (compression)
            {
                default:
                case dquulc.Default:
                    level = -1;
                    break;
                case dquulc.BestSpeed:
                    level = dquyjj.rdaihh(1);
                    break;
                case dquulc.BestCompression:
                    level = dquyjj.rdaihh(31);
                    break;
            }
            MemoryStream bos = new MemoryStream();
            dquukp deflater = new dquukp(bos, new dquukf(level, dquyjj.rdaihh(0) != 0));
            deflater.Write(data, dquyjj.rdaihh(0), data.Length);
            deflater.fcaspg();
            return bos.ToArray();
        }   // end encode

    }
}
