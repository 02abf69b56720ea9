/*
 * Inflates a compressed byte stream and, when predictor parameters ask for it, reverses PNG-style
 * row filtering; it can also deflate bytes at a chosen compression level. ndragz reads the
 * inflater to the end, then passes the bytes to DecodePredictor, which either uses one filter for
 * every row or hands off to DecodeOptimum, where each row's leading tag byte picks its own filter.
 * The filter methods share one signature so both decoders can call them byte by byte. Each one
 * writes into the output buffer and reads bytes already decoded there, so rows and columns must be
 * processed in ascending order.
 */
using System;
using System.IO;
             
namespace IronPdf.Extensions
{
    internal partial class wwblhy : wwblhw
    {
        /// <summary>
        /// Decodes every row with the single filter fixed by the predictor. Each source row is one
        /// tag byte followed by rowLength data bytes, so stride is one more than rowLength. If any
        /// row's tag differs from filterType, the partial result is dropped and DecodeOptimum
        /// decodes the whole input again using each row's own tag.
        /// </summary>
        private byte[] DecodeRows(byte[] source, wwblhv parameters, Action<byte[], byte[], int, int, int, int> filter, int filterType)
        {
            byte[] result = null;
            int row = 0;
            // This stride and bytesPerPixel formula is repeated in DecodeOptimum, and the two
            // copies must stay identical or the decoders will disagree on row boundaries.
            int stride = (parameters.mwafsu * parameters.mwafss * parameters.mwafst + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4) + wwbpct.dulxbi(1);
            int rowLength = stride - wwbpct.dulxbi(1);
            int bytesPerPixel = (parameters.mwafst * parameters.mwafss + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4);
            int length = source.Length;
            // Input that does not split into whole rows is rejected rather than partly decoded.
            if (length % stride != 0)
                throw new ArgumentException(wwbpcs.dulxbi(357114));
            int rows = length / stride;
            result = new byte[rows * rowLength];
            row = wwbpct.dulxbi(0);
            while (row < rows)
            {
                if (source[row * stride] != filterType)
                    return DecodeOptimum(source, parameters);
                int column = wwbpct.dulxbi(0);
                while (column < rowLength)
                {
                    // Columns run left to right because Sub, Average and Paeth read the byte one
                    // pixel earlier in the same output row.
                    filter(source, result, rowLength, row, column, bytesPerPixel);
                    column += wwbpct.dulxbi(1);
                }
                row += wwbpct.dulxbi(1);
            }
            return result;
        }
        private byte[] DecodePredictor(byte[] source, wwblhv parameters)
        {
            Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.mwafsv;
            // The predictor is shifted so the first accepted value becomes case 0. Cases 0 to 4
            // force one filter type for all rows, and case 5 lets each row carry its own tag.
            switch (predictor - wwbpct.dulxbi(14))
            {
                case 0: filter = ApplyNone; break;
                case 1: filter = ApplySub; break;
                case 2: filter = ApplyUp; break;
                case 3: filter = ApplyAverage; break;
                case 4: filter = ApplyPaeth; break;
                case 5: return DecodeOptimum(source, parameters);
                // Any other value, including one below the offset, throws.
                default: throw new ArgumentException(string.Format(wwbpcs.dulxbi(357046), parameters.mwafsv));
            }
            return DecodeRows(source, parameters, filter, parameters.mwafsv - wwbpct.dulxbi(14));
        }
        /// <summary>
        /// The Average filter adds the floor of the mean of the left and upper decoded bytes, with
        /// a missing neighbour counting as zero. Example: left 10, above 21 and raw 5 give 5 + 31/2
        /// = 20. The byte cast wraps the sum modulo 256.
        /// </summary>
        private void ApplyAverage(byte[] source, byte[] target, int rowLength, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                // In the first row there is no upper byte, so only the left byte is halved.
                target[row * rowLength + column] = (byte)(source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)] + (column >= bytesPerPixel ? target[row * rowLength + column - bytesPerPixel] : 0) / wwbpct.dulxbi(2));
            }
            else
            {
                target[row * rowLength + column] = (byte)(source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)] + ((column >= bytesPerPixel ? target[row * rowLength + column - bytesPerPixel] : 0) + target[row * rowLength - rowLength + column]) / wwbpct.dulxbi(2));
            }
        }
        /// <summary>
        /// The None filter copies the data byte, stepping past the row's tag byte in the source.
        /// </summary>
        private void ApplyNone(byte[] source, byte[] target, int rowLength, int row, int column, int bytesPerPixel)
        {
            target[row * rowLength + column] = source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)];
        }
        /// <summary>
        /// Decodes each row with the filter named by its own tag byte, so rows may mix filters, and
        /// a tag outside 0 to 4 throws. The output has the same layout as DecodeRows: rows times
        /// rowLength bytes, with the tag bytes removed.
        /// </summary>
        private byte[] DecodeOptimum(byte[] source, wwblhv parameters)
        {
            byte[] result = null;
            int row = 0;
            int stride = (parameters.mwafsu * parameters.mwafss * parameters.mwafst + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4) + wwbpct.dulxbi(1);
            int rowLength = stride - wwbpct.dulxbi(1);
            int bytesPerPixel = (parameters.mwafst * parameters.mwafss + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4);
            int length = source.Length;
            if (length % stride != 0)
                throw new ArgumentException(wwbpcs.dulxbi(357228));
            int rows = length / stride;
            result = new byte[rows * rowLength];
            row = wwbpct.dulxbi(0);
            while (row < rows)
            {
                Action<byte[], byte[], int, int, int, int> filter;
                switch (source[row * stride])
                {
                    case 0: filter = ApplyNone; break;
                    case 1: filter = ApplySub; break;
                    case 2: filter = ApplyUp; break;
                    case 3: filter = ApplyAverage; break;
                    case 4: filter = ApplyPaeth; break;
                    default: throw new ArgumentException(wwbpcs.dulxbi(357188));
                }
                int column = wwbpct.dulxbi(0);
                while (column < rowLength)
                {
                    filter(source, result, rowLength, row, column, bytesPerPixel);
                    column += wwbpct.dulxbi(1);
                }
                row += wwbpct.dulxbi(1);
            }
            return result;
        }
        /// <summary>
        /// The Paeth filter adds jcgjad's result for the left, above and upper-left decoded bytes.
        /// In the first row, above and upper-left are zero; within a row's first pixel, left and
        /// upper-left are zero.
        /// </summary>
        private void ApplyPaeth(byte[] source, byte[] target, int rowLength, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                target[row * rowLength + column] = (byte)(source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)] + jcgjad(column >= bytesPerPixel ? target[row * rowLength + column - bytesPerPixel] : (byte)wwbpct.dulxbi(0), (byte)wwbpct.dulxbi(0), (byte)wwbpct.dulxbi(0)));
            }
            else
            {
                target[row * rowLength + column] = (byte)(source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)] + jcgjad(column >= bytesPerPixel ? target[row * rowLength + column - bytesPerPixel] : (byte)wwbpct.dulxbi(0), target[row * rowLength - rowLength + column], column >= bytesPerPixel ? target[row * rowLength - rowLength + column - bytesPerPixel] : (byte)wwbpct.dulxbi(0)));
            }
        }
        /// <summary>
        /// The Sub filter adds the byte one pixel to the left in the same decoded row, or zero
        /// inside the first pixel. Example: with bytesPerPixel 3, column 5 adds decoded column 2.
        /// </summary>
        private void ApplySub(byte[] source, byte[] target, int rowLength, int row, int column, int bytesPerPixel)
        {
            target[row * rowLength + column] = (byte)(source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)] + (column >= bytesPerPixel ? target[row * rowLength + column - bytesPerPixel] : 0));
        }
        /// <summary>
        /// The Up filter adds the byte in the same column of the previous decoded row, found by
        /// stepping back rowLength in target. The first row copies the data byte unchanged.
        /// </summary>
        private void ApplyUp(byte[] source, byte[] target, int rowLength, int row, int column, int bytesPerPixel)
        {
            if (row == 0)
            {
                target[row * rowLength + column] = source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)];
            }
            else
            {
                target[row * rowLength + column] = (byte)(target[row * rowLength - rowLength + column] + source[row * (rowLength + wwbpct.dulxbi(1)) + column + wwbpct.dulxbi(1)]);
            }
        }
        /// <summary>
        /// Reads the inflater in buffer-sized chunks until Read returns zero, so output holds the
        /// full inflated stream before olmvpm is called on the inflater.
        /// </summary>
        public override byte[] ndragz(byte[] data, wwblhv parameters)
        {
            byte[] result = null;
            MemoryStream input = new MemoryStream(data);
            MemoryStream output = new MemoryStream();
            wwbleb inflater = new wwbleb(input, new wwbldv(wwbpct.dulxbi(0) != 0));
            byte[] buffer = new byte[wwbpct.dulxbi(215)];
            int read;
            do
            {
                read = inflater.Read(buffer, wwbpct.dulxbi(0), buffer.Length);
                if (read > wwbpct.dulxbi(0))
                    output.Write(buffer, wwbpct.dulxbi(0), read);
            }
            while (read > wwbpct.dulxbi(0));
            inflater.olmvpm();
            output.Flush();
            if (output.Length < wwbpct.dulxbi(0))
                return null;
            result = output.ToArray();
            // With no parameters, or with a predictor outside the accepted range, the inflated
            // bytes are returned unfiltered.
            if (parameters == null || parameters.mwafsv < wwbpct.dulxbi(14) || parameters.mwafsv > wwbpct.dulxbi(46))
                return result;
            // A zero mwafsu also returns the inflated bytes as they are.
            if (parameters.mwafsu != 0)
                result = DecodePredictor(result, parameters);
            return result;
        }
        public override byte[] ndraha(byte[] data)
        {
            return jcgjad(data, (wwblem)wwbpct.dulxbi(0));
        }
        /// <summary>
        /// Maps the wwblem level to a numeric compression level. Two specific level values replace
        /// the starting value, one of them with -1, and every other level keeps it. All data is
        /// written and lblkar is called before output is read, so the returned array holds the
        /// complete compressed stream.
        /// </summary>
        public byte[] jcgjad(byte[] data, wwblem level)
        {
            MemoryStream output = new MemoryStream();
            int compressionLevel = wwbpct.dulxbi(31);
            if ((int)level == wwbpct.dulxbi(1))
                compressionLevel = wwbpct.dulxbi(1);
            else if ((int)level == wwbpct.dulxbi(2))
                compressionLevel = -1;
            wwbldz deflater = new wwbldz(output, new wwbldp(compressionLevel, wwbpct.dulxbi(0) != 0));
            deflater.Write(data, wwbpct.dulxbi(0), data.Length);
            deflater.lblkar();
            return output.ToArray();
        }
    }
}
