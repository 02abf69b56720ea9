/*
 * Decodes compressed stream data in two ways. wxfadh inflates its input through wxezyz and then,
 * when the parameters select a predictor in the accepted range and wxumrb is nonzero, reverses
 * PNG-style row filtering: decodePredictor picks one filter delegate or the per-row mode,
 * decodeRows applies that single filter to every row and falls back to decodeRowsPerFilter when a
 * row's tag byte differs, and each filter builds one output byte from output bytes already
 * decoded. wxfadi reads variable-width codes bit by bit from a cursor held in fields, looks them
 * up in a code table, rebuilds the table on a reset code and stops on an end code.
 */
namespace IronPdf.Extensions {
    internal sealed partial class wxfadh : wxfadf {
        /// <summary>
        /// Applies one filter to every row. Each input row starts with a tag byte, and the output
        /// keeps only the data bytes, so it is rows * rowBytes long. Rows run top to bottom and
        /// columns left to right, which the filters rely on because they read output bytes already
        /// written to the left and in the row above.
        /// </summary>
        private byte[] decodeRows(byte[] data, wxfade parameters, System.Action<byte[], byte[], int, int, int, int> filter, int filterType) {
            int rowLength = (parameters.wxumrb * parameters.wxumqz * parameters.wxumra + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8) + wxfbbf.ohecwr(1);
            int rowBytes = rowLength - wxfbbf.ohecwr(1);
            int bytesPerPixel = (parameters.wxumra * parameters.wxumqz + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8);
            int length = data.Length;
            // Input that is not a whole number of rows is rejected, so a truncated last row throws
            // instead of being partly decoded.
            if (length % rowLength != 0) {
                throw new System.ArgumentException(wxfbbi.ohecxb("", 61266));
            }
            int rows = length / rowLength;
            byte[] result = new byte[rows * rowBytes];
            for (int row = wxfbbf.ohecwr(0); row < rows; row += wxfbbf.ohecwr(1)) {
                // If any row's tag differs from the chosen filter type, the whole buffer is
                // decoded again from the start by decodeRowsPerFilter, and rows already written
                // here are discarded.
                if (data[row * rowLength] != filterType) {
                    return decodeRowsPerFilter(data, parameters);
                }
                for (int column = wxfbbf.ohecwr(0); column < rowBytes; column += wxfbbf.ohecwr(1)) {
                    filter.Invoke(data, result, rowBytes, row, column, bytesPerPixel);
                }
            }
            return result;
        }
        /// <summary>
        /// Maps the predictor value, offset by wxfbbf.ohecwr(17), to a filter. Offsets 0 to 4 pick
        /// none, sub, up, average and Paeth for all rows, offset 5 reads each row's own tag, and
        /// any other value throws with the predictor in the message. The same offset is passed to
        /// decodeRows as the tag every row must carry.
        /// </summary>
        private byte[] decodePredictor(byte[] data, wxfade parameters) {
            System.Action<byte[], byte[], int, int, int, int> filter;
            int predictor = parameters.wxumrc;
            switch (predictor - wxfbbf.ohecwr(17)) {
            case 0:
                filter = new System.Action<byte[], byte[], int, int, int, int>(noneFilter);
                break;
            case 1:
                filter = new System.Action<byte[], byte[], int, int, int, int>(subFilter);
                break;
            case 2:
                filter = new System.Action<byte[], byte[], int, int, int, int>(upFilter);
                break;
            case 3:
                filter = new System.Action<byte[], byte[], int, int, int, int>(averageFilter);
                break;
            case 4:
                filter = new System.Action<byte[], byte[], int, int, int, int>(paethFilter);
                break;
            case 5:
                return decodeRowsPerFilter(data, parameters);
            default:
                throw new System.ArgumentException(string.Format(wxfbbi.ohecxb("", 58609), parameters.wxumrc));
            }
            return decodeRows(data, parameters, filter, parameters.wxumrc - wxfbbf.ohecwr(17));
        }
        /// <summary>
        /// Forms the estimate left + above - upperLeft and returns whichever neighbour is closest
        /// to it, preferring left and then above on ties. Example: left 10, above 20 and upperLeft
        /// 15 give estimate 15 and distances 5, 5 and 0, so upperLeft is returned. The arithmetic
        /// is done in int, so the estimate can go below 0 or above 255 without wrapping.
        /// </summary>
        private byte paethPredictor(byte left, byte above, byte upperLeft) {
            int estimate = left + above - upperLeft;
            int distanceLeft = System.Math.Abs(estimate - left);
            int distanceAbove = System.Math.Abs(estimate - above);
            int distanceUpperLeft = System.Math.Abs(estimate - upperLeft);
            if (distanceLeft <= distanceAbove && distanceLeft <= distanceUpperLeft) {
                return left;
            }
            if (distanceAbove <= distanceUpperLeft) {
                return above;
            }
            return upperLeft;
        }
        /// <summary>
        /// Adds to the stored byte the left neighbour (zero within the first pixel) plus, past the
        /// first row, the byte directly above, divided by wxfbbf.ohecwr(6). Both neighbours come
        /// from the decoded output, and the cast to byte keeps only the low eight bits of the sum.
        /// </summary>
        private void averageFilter(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel) {
            // The first row has no row above, so only the left neighbour contributes.
            if (row == 0) {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)] + (column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) / wxfbbf.ohecwr(6));
                return;
            }
            target[row * rowBytes + column] = (byte)(source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)] + ((column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0) + target[row * rowBytes - rowBytes + column]) / wxfbbf.ohecwr(6));
        }
        /// <summary>
        /// Copies the stored byte for this row and column unchanged; no neighbour is read.
        /// </summary>
        private void noneFilter(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel) {
            target[row * rowBytes + column] = source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)];
        }
        /// <summary>
        /// Uses the same row layout and length check as decodeRows but reads each row's tag and
        /// picks that row's filter, so rows may mix filter types. A tag other than 0 to 4 throws.
        /// </summary>
        private byte[] decodeRowsPerFilter(byte[] data, wxfade parameters) {
            int rowLength = (parameters.wxumrb * parameters.wxumqz * parameters.wxumra + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8) + wxfbbf.ohecwr(1);
            int rowBytes = rowLength - wxfbbf.ohecwr(1);
            int bytesPerPixel = (parameters.wxumra * parameters.wxumqz + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8);
            int length = data.Length;
            if (length % rowLength != 0) {
                throw new System.ArgumentException(wxfbbi.ohecxb("", 63196));
            }
            int rows = length / rowLength;
            byte[] result = new byte[rows * rowBytes];
            for (int row = wxfbbf.ohecwr(0); row < rows; row += wxfbbf.ohecwr(1)) {
                System.Action<byte[], byte[], int, int, int, int> filter;
                byte filterType = data[row * rowLength];
                switch (filterType) {
                case 0:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(noneFilter);
                    break;
                case 1:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(subFilter);
                    break;
                case 2:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(upFilter);
                    break;
                case 3:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(averageFilter);
                    break;
                case 4:
                    filter = new System.Action<byte[], byte[], int, int, int, int>(paethFilter);
                    break;
                default:
                    throw new System.ArgumentException(wxfbbi.ohecxb("", 59403));
                }
                for (int column = wxfbbf.ohecwr(0); column < rowBytes; column += wxfbbf.ohecwr(1)) {
                    filter.Invoke(data, result, rowBytes, row, column, bytesPerPixel);
                }
            }
            return result;
        }
        /// <summary>
        /// On the first row, the above and upper-left neighbours are passed as zero. Elsewhere they
        /// come from the previous output row, and left and upper-left are zero within the first
        /// pixel.
        /// </summary>
        private void paethFilter(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel) {
            if (row == 0) {
                target[row * rowBytes + column] = (byte)(source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)] + paethPredictor(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)wxfbbf.ohecwr(0), (byte)wxfbbf.ohecwr(0), (byte)wxfbbf.ohecwr(0)));
                return;
            }
            target[row * rowBytes + column] = (byte)(source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)] + paethPredictor(column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : (byte)wxfbbf.ohecwr(0), target[row * rowBytes - rowBytes + column], column >= bytesPerPixel ? target[row * rowBytes - rowBytes + column - bytesPerPixel] : (byte)wxfbbf.ohecwr(0)));
        }
        /// <summary>
        /// Adds the decoded byte one pixel to the left in the same row, or zero within the first
        /// pixel, and the cast wraps the sum to a byte.
        /// </summary>
        private void subFilter(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel) {
            target[row * rowBytes + column] = (byte)(source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)] + (column >= bytesPerPixel ? target[row * rowBytes + column - bytesPerPixel] : 0));
        }
        /// <summary>
        /// Adds the decoded byte directly above. The first row has none, so it is copied unchanged.
        /// </summary>
        private void upFilter(byte[] source, byte[] target, int rowBytes, int row, int column, int bytesPerPixel) {
            if (row == 0) {
                target[row * rowBytes + column] = source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)];
                return;
            }
            target[row * rowBytes + column] = (byte)(target[row * rowBytes - rowBytes + column] + source[row * (rowBytes + wxfbbf.ohecwr(1)) + column + wxfbbf.ohecwr(1)]);
        }
        /// <summary>
        /// Inflates the whole input into memory by reading wxezyz in buffer-sized chunks until a
        /// read returns no bytes. It then sets the stream's capacity to its length, so GetBuffer
        /// returns exactly the decoded bytes.
        /// </summary>
        public override byte[] wvtcyi(byte[] data, wxfade parameters) {
            System.IO.MemoryStream input = new System.IO.MemoryStream(data);
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            wxezyz inflater = new wxezyz(input, new wxezyt(wxfbbf.ohecwr(0) != 0));
            byte[] buffer = new byte[wxfbbf.ohecwr(1342)];
            int count;
            do {
                count = inflater.Read(buffer, wxfbbf.ohecwr(0), buffer.Length);
                if (count > wxfbbf.ohecwr(0)) {
                    output.Write(buffer, wxfbbf.ohecwr(0), count);
                }
            } while (count > wxfbbf.ohecwr(0));
            inflater.Close();
            output.Flush();
            if (output.Length < wxfbbf.ohecwr(0)) {
                return null;
            }
            output.Capacity = (int)output.Length;
            byte[] result = output.GetBuffer();
            // The raw inflated bytes are returned when there are no parameters, the predictor is
            // outside the wxfbbf.ohecwr(17) to wxfbbf.ohecwr(44) range, or wxumrb is zero. Values
            // inside the range whose offset is not 0 to 5 still reach decodePredictor and throw
            // there.
            if (parameters == null || parameters.wxumrc < wxfbbf.ohecwr(17) || parameters.wxumrc > wxfbbf.ohecwr(44) || parameters.wxumrb == 0) {
                return result;
            }
            return decodePredictor(result, parameters);
        }
        /// <summary>
        /// Encoding is passed to ioeooo with the wxezzk value cast from wxfbbf.ohecwr(0).
        /// </summary>
        public override byte[] wvtcyj(byte[] data) {
            return ioeooo(data, (wxezzk)wxfbbf.ohecwr(0));
        }
    }
    internal sealed partial class wxfadi : wxfadf {
        /// <summary>
        /// Indexed by codeLength minus wxfbbf.ohecwr(34) to mask the value shifted out of
        /// bitBuffer.
        /// </summary>
        private readonly int[] codeMasks;
        /// <summary>
        /// bytePosition is the read cursor into sourceData, and bitBuffer with bitCount holds
        /// pending bits not yet consumed as codes. Each wvtcyi call resets all of them.
        /// </summary>
        private int bytePosition;
        private byte[] sourceData;
        private int bitCount;
        private int bitBuffer;
        /// <summary>
        /// Byte sequence for each code. Codes below tableSize are treated as defined, and
        /// codeLength is the current code width in bits.
        /// </summary>
        private byte[][] codeTable;
        private int tableSize;
        private int codeLength;
        /// <summary>
        /// Rebuilds the table with single-byte entries for the first codes, each holding its own
        /// index, and resets tableSize and codeLength. It runs at the start and again on every
        /// reset code.
        /// </summary>
        private void initializeTable() {
            codeTable = new byte[wxfbbf.ohecwr(1350)][];
            for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(19); i += wxfbbf.ohecwr(1)) {
                codeTable[i] = new byte[wxfbbf.ohecwr(1)];
                codeTable[i][wxfbbf.ohecwr(0)] = (byte)i;
            }
            tableSize = wxfbbf.ohecwr(21);
            codeLength = wxfbbf.ohecwr(34);
        }
        /// <summary>
        /// Appends one source byte to bitBuffer, and a second one when fewer than codeLength bits
        /// are pending. It then shifts out the topmost codeLength pending bits and subtracts them
        /// from the count. Any exception, such as reading past the end of sourceData, becomes the
        /// end code, so running out of input ends decoding.
        /// </summary>
        private int nextCode {
            get {
                int code;
                try {
                    bitBuffer = bitBuffer << wxfbbf.ohecwr(8) | sourceData[bytePosition++] & wxfbbf.ohecwr(28);
                    bitCount += wxfbbf.ohecwr(8);
                    if (bitCount < codeLength) {
                        bitBuffer = bitBuffer << wxfbbf.ohecwr(8) | sourceData[bytePosition++] & wxfbbf.ohecwr(28);
                        bitCount += wxfbbf.ohecwr(8);
                    }
                    int value = bitBuffer >> (bitCount - codeLength & wxfbbf.ohecwr(89)) & codeMasks[codeLength - wxfbbf.ohecwr(34)];
                    bitCount -= codeLength;
                    code = value;
                } catch {
                    code = wxfbbf.ohecwr(20);
                }
                return code;
            }
        }
        /// <summary>
        /// A reset code rebuilds the table and emits the next code directly. A defined code emits
        /// its entry and passes the previous entry, with this entry's first byte, to uwebox. Any
        /// other code emits the previous entry followed by its first byte.
        /// </summary>
        public override byte[] wvtcyi(byte[] data, wxfade parameters) {
            // Input whose first two bytes are 0 and 1 is rejected before any decoding.
            if (data[wxfbbf.ohecwr(0)] == 0 && data[wxfbbf.ohecwr(1)] == wxfbbf.ohecwr(1)) {
                throw new System.Exception(wxfbbi.ohecxb("", 59399));
            }
            // The decoding state lives in fields set here, so one instance must not decode two
            // inputs at the same time.
            System.IO.MemoryStream result = new System.IO.MemoryStream();
            sourceData = data;
            bytePosition = wxfbbf.ohecwr(0);
            bitBuffer = wxfbbf.ohecwr(0);
            bitCount = wxfbbf.ohecwr(0);
            int previousCode = wxfbbf.ohecwr(0);
            initializeTable();
            int code;
            while ((code = nextCode) != wxfbbf.ohecwr(20)) {
                if (code == wxfbbf.ohecwr(19)) {
                    initializeTable();
                    code = nextCode;
                    // An end code right after a reset ends decoding without writing anything more.
                    if (code == wxfbbf.ohecwr(20)) {
                        break;
                    }
                    result.Write(codeTable[code], wxfbbf.ohecwr(0), codeTable[code].Length);
                    previousCode = code;
                } else if (code < tableSize) {
                    byte[] entry = codeTable[code];
                    result.Write(entry, wxfbbf.ohecwr(0), entry.Length);
                    uwebox(codeTable[previousCode], entry[wxfbbf.ohecwr(0)]);
                    previousCode = code;
                } else {
                    byte[] entry = codeTable[previousCode];
                    uwebox(entry, entry[wxfbbf.ohecwr(0)]);
                    result.Write(entry, wxfbbf.ohecwr(0), entry.Length);
                    result.WriteByte(entry[wxfbbf.ohecwr(0)]);
                    previousCode = code;
                }
            }
            // The capacity is set to the length so that GetBuffer returns exactly the written
            // bytes.
            if (result.Length >= wxfbbf.ohecwr(0)) {
                result.Capacity = (int)result.Length;
                return result.GetBuffer();
            }
            return null;
        }
        /// <summary>
        /// This decoder does not support encoding, so every call throws.
        /// </summary>
        public override byte[] wvtcyj(byte[] data) {
            throw new System.NotImplementedException(wxfbbi.ohecxb("", 63349));
        }
    }
}
