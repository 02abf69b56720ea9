/*
 * Turns a text string and a per-character mode string into a codeword array for a rectangular
 * two-dimensional symbol of given rows and columns. It also holds the routines that add
 * Reed–Solomon error correction and lay codeword bits onto a module grid. The public entry points
 * store text, modes and size in an instance, then go through pxigjm, pxigjg and pxigji to get
 * codewords, which pxigjk hands on with a fixed option value. Error correction uses static
 * Galois-field tables and a generator polynomial shared by every instance. pxigjp must run before
 * pxigjq, and both before pxigjn; pxigix makes these calls in that order for each symbol.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class seyvhj
    {
        /// <summary>
        /// Antilog table: entry i holds the field element reached after i multiplications by the
        /// generator element, built in pxigjp.
        /// </summary>
        private static int[] jedjgw;

        private static gpieid[] jedjgx;

        private static int jedjgy;

        /// <summary>
        /// Log table, the inverse of jedjgw: indexed by a field element, it gives its exponent, so
        /// a product is found by adding logs modulo jedjha.
        /// </summary>
        private static int[] jedjgz;

        /// <summary>
        /// Count of nonzero field elements; it is both the length of jedjgw and the modulus for
        /// exponent sums.
        /// </summary>
        private static int jedjha;

        /// <summary>
        /// Degree of the current generator polynomial; it fixes how many ECC symbols pxigjn writes,
        /// so it must equal the eccLength passed to pxigix.
        /// </summary>
        private static int jedjhb;

        /// <summary>
        /// Generator polynomial coefficients, lowest degree first, as field elements.
        /// </summary>
        private static int[] jedjhc;

        private static int jedjhd;

        /// <summary>
        /// Symbol height in modules; zero is rejected by pxigjg.
        /// </summary>
        private readonly int jedjhe;

        /// <summary>
        /// Per-character mode letters, one for each text character; pxigjg fills it with the
        /// default mode letter when it is null or empty, so it is not readonly.
        /// </summary>
        private string jedjhf;

        private readonly int jedjhg;

        private readonly string jedjhh;

        public seyvhj(string text, string modes, int columns, int rows)
        {
            jedjhh = text;
            jedjhg = columns;
            jedjhe = rows;
            jedjhf = modes;
        }

        /// <summary>
        /// Computes ECC for interleaved blocks and appends it after the data in the same array.
        /// Block b owns every blocks-th codeword starting at b. With blocks = 3, block 1 takes
        /// codewords 1, 4, 7 and so on, and its ECC lands at dataLength+1, dataLength+4 and so on.
        /// The codewords array must have room for dataLength + eccLength * blocks entries.
        /// </summary>
        private void pxigix(char[] codewords, int dataLength, int divisor, int eccLength)
        {
            int blocks = (dataLength + seyvvw.vgnykc(6)) / divisor;
            // Both calls rebuild the static field tables and generator, so this state is replaced
            // for every instance each time ECC is computed.
            pxigjp(seyvvw.vgnykc(2659));
            pxigjq(eccLength, seyvvw.vgnykc(1));
            for (int block = seyvvw.vgnykc(0); block < blocks; block += seyvvw.vgnykc(1))
            {
                int[] data = new int[seyvvw.vgnykc(19)];
                int[] ecc = new int[seyvvw.vgnykc(19)];
                int count = seyvvw.vgnykc(0);
                int index = block;
                // Collects this block's data codewords by striding through the data area; count
                // ends as the block's data length.
                while (index < dataLength)
                {
                    data[count] = codewords[index];
                    count += seyvvw.vgnykc(1);
                    index += blocks;
                }
                pxigjn(count, data, ref ecc);
                // pxigjn leaves the highest-order ECC symbol at the top of its register, so the
                // ECC array is read from its last entry downward while it is written into
                // interleaved positions.
                count = eccLength - seyvvw.vgnykc(1);
                index = block;
                while (index < eccLength * blocks)
                {
                    codewords[dataLength + index] = (char)ecc[count];
                    count -= seyvvw.vgnykc(1);
                    index += blocks;
                }
            }
        }

        /// <summary>
        /// Fills the rows × columns grid with codeword bit labels by walking diagonal stripes. Each
        /// set cell ends as (codeword &lt;&lt; shift) + bit. Cells left at zero count as free.
        /// Corner patterns are placed by pxigjb, pxigjc, pxigjd and pxigje when the walk reaches
        /// certain start positions for certain column counts.
        /// </summary>
        private void pxigiy(ref int[] modules, int rows, int columns)
        {
            // Every cell is cleared first because the walk below treats a zero cell as unfilled
            // and skips cells already labelled.
            for (int r = seyvvw.vgnykc(0); r < rows; r += seyvvw.vgnykc(1))
            {
                for (int c = seyvvw.vgnykc(0); c < columns; c += seyvvw.vgnykc(1))
                {
                    modules[r * columns + c] = seyvvw.vgnykc(0);
                }
            }
            int codeword = seyvvw.vgnykc(1);
            int row = seyvvw.vgnykc(2);
            int column = seyvvw.vgnykc(0);
            do
            {
                // Each corner check fires only at one exact walk position and grid shape, and it
                // takes the next codeword number before the diagonal stripe does.
                if (row == rows && column == 0)
                {
                    pxigjb(ref modules, rows, columns, codeword);
                    codeword += seyvvw.vgnykc(1);
                }
                if (row == rows - seyvvw.vgnykc(6) && column == 0 && columns % seyvvw.vgnykc(2) != 0)
                {
                    pxigjc(ref modules, rows, columns, codeword);
                    codeword += seyvvw.vgnykc(1);
                }
                if (row == rows - seyvvw.vgnykc(6) && column == 0 && columns % seyvvw.vgnykc(8) == seyvvw.vgnykc(2))
                {
                    pxigjd(ref modules, rows, columns, codeword);
                    codeword += seyvvw.vgnykc(1);
                }
                if (row == rows + seyvvw.vgnykc(2) && column == seyvvw.vgnykc(6) && columns % seyvvw.vgnykc(8) == 0)
                {
                    pxigje(ref modules, rows, columns, codeword);
                    codeword += seyvvw.vgnykc(1);
                }
                // Upward stripe: moves up and right, labelling each cell in range that is still
                // empty.
                do
                {
                    if (row < rows && column >= seyvvw.vgnykc(0) && modules[row * columns + column] == 0)
                    {
                        pxigja(ref modules, rows, columns, row, column, codeword);
                        codeword += seyvvw.vgnykc(1);
                    }
                    row -= seyvvw.vgnykc(6);
                    column += seyvvw.vgnykc(6);
                }
                while (row >= seyvvw.vgnykc(0) && column < columns);
                // Steps to the start of the next stripe, which runs the other way.
                row += seyvvw.vgnykc(1);
                column += seyvvw.vgnykc(7);
                // Downward stripe: moves down and left under the mirrored bounds check.
                do
                {
                    if (row >= seyvvw.vgnykc(0) && column < columns && modules[row * columns + column] == 0)
                    {
                        pxigja(ref modules, rows, columns, row, column, codeword);
                        codeword += seyvvw.vgnykc(1);
                    }
                    row += seyvvw.vgnykc(6);
                    column -= seyvvw.vgnykc(6);
                }
                while (row < rows && column >= seyvvw.vgnykc(0));
                // The outer loop goes on until both coordinates have passed the grid, so every
                // diagonal is visited.
                row += seyvvw.vgnykc(7);
                column += seyvvw.vgnykc(1);
            }
            while (row < rows || column < columns);
            // If the bottom-right cell is still empty once the walk ends, it and one other cell
            // near that corner get a fixed value rather than a codeword label.
            if (modules[rows * columns - seyvvw.vgnykc(1)] == 0)
            {
                int value = seyvvw.vgnykc(1);
                modules[rows * columns - columns - seyvvw.vgnykc(6)] = value;
                modules[rows * columns - seyvvw.vgnykc(1)] = value;
            }
        }

        /// <summary>
        /// Writes one bit label into the grid and wraps coordinates that fall off the top or left
        /// edge onto the opposite side. The coordinate along the other axis is shifted by an amount
        /// computed from the grid size, so a codeword cut at an edge carries on in the correct
        /// place.
        /// </summary>
        private void pxigiz(ref int[] modules, int rows, int columns, int row, int column, int codeword, int bit)
        {
            if (row < seyvvw.vgnykc(0))
            {
                row += rows;
                column += seyvvw.vgnykc(2) - (rows + seyvvw.vgnykc(2)) % seyvvw.vgnykc(8);
            }
            if (column < seyvvw.vgnykc(0))
            {
                column += columns;
                row += seyvvw.vgnykc(2) - (columns + seyvvw.vgnykc(2)) % seyvvw.vgnykc(8);
            }
            // The codeword number goes in the high part and the bit index in the low part, so one
            // int identifies both.
            modules[row * columns + column] = (codeword << seyvvw.vgnykc(7)) + bit;
        }

        /// <summary>
        /// Places the eight bits of one codeword in a fixed corner pattern split between the bottom
        /// row and the top-right area; the last argument of each call picks the bit.
        /// </summary>
        private void pxigjb(ref int[] modules, int rows, int columns, int codeword)
        {
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), seyvvw.vgnykc(0), codeword, seyvvw.vgnykc(35));
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(5));
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), seyvvw.vgnykc(6), codeword, seyvvw.vgnykc(29));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(6), codeword, seyvvw.vgnykc(2));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(7));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(1), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(6));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(6), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(1));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(7), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(0));
        }

        /// <summary>
        /// A second corner variant: three bits go down the left edge near the bottom, and the
        /// remaining bits use the top-right positions of pxigjb.
        /// </summary>
        private void pxigjd(ref int[] modules, int rows, int columns, int codeword)
        {
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(7), seyvvw.vgnykc(0), codeword, seyvvw.vgnykc(35));
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(6), seyvvw.vgnykc(0), codeword, seyvvw.vgnykc(5));
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), seyvvw.vgnykc(0), codeword, seyvvw.vgnykc(29));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(6), codeword, seyvvw.vgnykc(2));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(7));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(1), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(6));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(6), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(1));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(7), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(0));
        }

        /// <summary>
        /// A third corner variant, used when the walk starts past the bottom edge. It spreads bits
        /// across the bottom corners and the top two rows near the right edge.
        /// </summary>
        private void pxigje(ref int[] modules, int rows, int columns, int codeword)
        {
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), seyvvw.vgnykc(0), codeword, seyvvw.vgnykc(35));
            pxigiz(ref modules, rows, columns, rows - seyvvw.vgnykc(1), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(5));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(7), codeword, seyvvw.vgnykc(29));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(6), codeword, seyvvw.vgnykc(2));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(0), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(7));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(1), columns - seyvvw.vgnykc(7), codeword, seyvvw.vgnykc(6));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(1), columns - seyvvw.vgnykc(6), codeword, seyvvw.vgnykc(1));
            pxigiz(ref modules, rows, columns, seyvvw.vgnykc(1), columns - seyvvw.vgnykc(1), codeword, seyvvw.vgnykc(0));
        }

        /// <summary>
        /// Scrambles a value with an offset that depends only on its output position, then wraps
        /// the sum; the byte-run branch of pxigjh uses it, so the same text gives different
        /// codewords at different positions.
        /// </summary>
        private int pxigjf(int value, int position)
        {
            return (value + (position + seyvvw.vgnykc(1)) * seyvvw.vgnykc(244) % seyvvw.vgnykc(28) + seyvvw.vgnykc(1)) % seyvvw.vgnykc(19);
        }

        /// <summary>
        /// Encodes the stored text with the stored dimensions and mode string. It rejects a size
        /// where both dimensions are nonzero and odd, and it rejects a null result or a zero row
        /// count by throwing ArgumentException.
        /// </summary>
        internal char[] pxigjg()
        {
            int rows = jedjhe;
            int columns = jedjhg;
            int check = seyvvw.vgnykc(346);
            // With no mode string given, every character is encoded in the default mode.
            if (string.IsNullOrEmpty(jedjhf))
            {
                jedjhf = new string((char)seyvvw.vgnykc(141), jedjhh.Length);
            }
            int start = seyvvw.vgnykc(0);
            int second = seyvvw.vgnykc(0);
            int third = seyvvw.vgnykc(0);
            if (rows != 0 && columns != 0 && (rows & seyvvw.vgnykc(1)) != 0 && (columns & seyvvw.vgnykc(1)) != 0 && check == seyvvw.vgnykc(346))
            {
                throw new ArgumentException(seyvhd.hgfbxn);
            }
            // The last three arguments are always passed as their initial values here.
            char[] result = pxigji(rows, columns, jedjhf, jedjhh.Length, jedjhh, start, second, third);
            if (result == null || rows == 0)
            {
                throw new ArgumentException(seyvhd.hgfbxo);
            }
            return result;
        }

        /// <summary>
        /// Compacts text into output codewords, up to capacity, following the per-character mode
        /// letters. It latches into and out of modes as the letters change, then unlatches, adds a
        /// pad codeword and fills the rest with position-dependent padding. It returns false when
        /// modes is shorter than the text, a character cannot be shown in its chosen set, output
        /// overflows or text is left over.
        /// </summary>
        internal bool pxigjh(ref char[] output, int capacity, string text, int textLength, string modes, ref int usedLength)
        {
            char mode = (char)seyvvw.vgnykc(141);
            int pos = seyvvw.vgnykc(0);
            int index = seyvvw.vgnykc(0);
            if (modes.Length < textLength)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            while (index < textLength && pos < capacity)
            {
                // With too few codewords left for another group in a multi-value mode, the encoder
                // falls back to the default mode so that the remaining codewords can take single
                // characters.
                if (capacity - pos <= seyvvw.vgnykc(1) && (mode == seyvvw.vgnykc(143) || mode == seyvvw.vgnykc(168)) || capacity - pos <= seyvvw.vgnykc(6) && mode == seyvvw.vgnykc(69))
                {
                    mode = (char)seyvvw.vgnykc(141);
                }
                char nextMode = char.ToLower(modes[index]);
                switch (nextMode - seyvvw.vgnykc(141))
                {
                    // Default mode: first emits an unlatch codeword if a different mode is active,
                    // and the code chosen depends on which mode that was.
                    case 0:
                        if (mode != nextMode)
                        {
                            if (mode == seyvvw.vgnykc(143) || mode == seyvvw.vgnykc(168) || mode == seyvvw.vgnykc(69))
                            {
                                output[pos] = (char)seyvvw.vgnykc(18);
                            }
                            else
                            {
                                output[pos] = (char)seyvvw.vgnykc(206);
                            }
                            pos += seyvvw.vgnykc(1);
                        }
                        mode = (char)seyvvw.vgnykc(141);
                        // Two adjacent digits fold into one codeword, which halves the output for
                        // numeric runs.
                        if (textLength - index >= seyvvw.vgnykc(6) && char.IsDigit(text[index]) && char.IsDigit(text[index + seyvvw.vgnykc(1)]))
                        {
                            output[pos] = (char)((text[index] - seyvvw.vgnykc(98)) * seyvvw.vgnykc(17) + text[index + seyvvw.vgnykc(1)] - seyvvw.vgnykc(98) + seyvvw.vgnykc(225));
                            pos += seyvvw.vgnykc(1);
                            index += seyvvw.vgnykc(6);
                            continue;
                        }
                        // Characters above the threshold take a shift prefix and then a reduced
                        // value, so they use two codewords.
                        if (text[index] > seyvvw.vgnykc(209))
                        {
                            output[pos] = (char)seyvvw.vgnykc(3135);
                            pos += seyvvw.vgnykc(1);
                            output[pos] = (char)(text[index] - seyvvw.vgnykc(209));
                            pos += seyvvw.vgnykc(1);
                            index += seyvvw.vgnykc(1);
                            continue;
                        }
                        output[pos] = (char)(text[index] + seyvvw.vgnykc(1));
                        pos += seyvvw.vgnykc(1);
                        index += seyvvw.vgnykc(1);
                        continue;
                    // Byte-run mode: counts the run of characters marked with this mode's letter,
                    // writes a latch and a length header, then writes each character scrambled by
                    // pxigjf. A short run uses one header codeword; a longer one is split into
                    // quotient and remainder over two.
                    case 1:
                        {
                            int length = seyvvw.vgnykc(0);
                            if (modes != null)
                            {
                                for (int i = index; i < textLength && char.ToLower(modes[i]) == seyvvw.vgnykc(142); i += seyvvw.vgnykc(1))
                                {
                                    length += seyvvw.vgnykc(1);
                                }
                            }
                            output[pos] = (char)seyvvw.vgnykc(3132);
                            pos += seyvvw.vgnykc(1);
                            if (length < seyvvw.vgnykc(72))
                            {
                                output[pos] = (char)pxigjf(length, pos);
                                pos += seyvvw.vgnykc(1);
                            }
                            else
                            {
                                output[pos] = (char)pxigjf(seyvvw.vgnykc(220) + length / seyvvw.vgnykc(72), pos);
                                pos += seyvvw.vgnykc(1);
                                output[pos] = (char)pxigjf(length % seyvvw.vgnykc(72), pos);
                                pos += seyvvw.vgnykc(1);
                            }
                            // The loop also stops at capacity, so a run that does not fit leaves
                            // index short of textLength and the final check returns false.
                            while (length != 0 && pos < capacity)
                            {
                                length -= seyvvw.vgnykc(1);
                                output[pos] = (char)pxigjf(text[index], pos);
                                index += seyvvw.vgnykc(1);
                                pos += seyvvw.vgnykc(1);
                            }
                            mode = (char)seyvvw.vgnykc(141);
                            continue;
                        }
                    case 2:
                        // Leaves the switch and goes on to the shared multi-value encoder below.
                        break;
                    case 3:
                        continue;
                    // Bit-packing mode: after an unlatch if needed, it takes up to a fixed group
                    // of consecutive characters marked with this mode's letter and spreads masked
                    // bit fields of them across successive codewords, so one character can
                    // straddle a codeword boundary.
                    case 4:
                        {
                            char[] group = new char[seyvvw.vgnykc(2)];
                            char count = (char)seyvvw.vgnykc(0);
                            if (mode != nextMode)
                            {
                                output[pos] = (char)seyvvw.vgnykc(18);
                                pos += seyvvw.vgnykc(1);
                                mode = (char)seyvvw.vgnykc(141);
                            }
                            while (index < textLength && char.ToLower(modes[index]) == seyvvw.vgnykc(144) && count < seyvvw.vgnykc(2))
                            {
                                group[count] = text[index];
                                count = (char)(count + seyvvw.vgnykc(1));
                                index += seyvvw.vgnykc(1);
                            }
                            // A short group is completed with a filler character, and the mode
                            // resets to default because the run has ended.
                            if (count < seyvvw.vgnykc(2))
                            {
                                group[count] = (char)seyvvw.vgnykc(89);
                                count = (char)(count + seyvvw.vgnykc(1));
                                mode = (char)seyvvw.vgnykc(141);
                            }
                            output[pos] = (char)((group[seyvvw.vgnykc(0)] & seyvvw.vgnykc(110)) << seyvvw.vgnykc(6));
                            output[pos] = (char)(output[pos] | (ushort)((group[seyvvw.vgnykc(1)] & seyvvw.vgnykc(98)) >> seyvvw.vgnykc(2)));
                            pos += seyvvw.vgnykc(1);
                            output[pos] = (char)((group[seyvvw.vgnykc(1)] & seyvvw.vgnykc(44)) << seyvvw.vgnykc(2));
                            // For a group of this size, only the first codewords are complete; the
                            // rest of the packing is skipped.
                            if (count == seyvvw.vgnykc(6))
                            {
                                pos += seyvvw.vgnykc(1);
                                continue;
                            }
                            output[pos] = (char)(output[pos] | (ushort)((group[seyvvw.vgnykc(6)] & seyvvw.vgnykc(65)) >> seyvvw.vgnykc(6)));
                            pos += seyvvw.vgnykc(1);
                            output[pos] = (char)((group[seyvvw.vgnykc(6)] & seyvvw.vgnykc(7)) << seyvvw.vgnykc(5));
                            output[pos] = (char)(output[pos] | (ushort)(group[seyvvw.vgnykc(7)] & seyvvw.vgnykc(110)));
                            pos += seyvvw.vgnykc(1);
                            continue;
                        }
                    default:
                        if (nextMode != seyvvw.vgnykc(168) && nextMode != seyvvw.vgnykc(69))
                        {
                            continue;
                        }
                        // The other two multi-value mode letters fall through to the shared
                        // encoder as well.
                        break;
                }

                // Shared encoder for the three multi-value modes. Each character becomes one or
                // more small values, taken from the basic set of the mode or through a shift
                // prefix into another set. Once enough values are pending, the first three are
                // combined into one number and written as two codewords.
                char[] values = new char[seyvvw.vgnykc(5)];
                char valueCount = (char)seyvvw.vgnykc(0);
                string basicSet = null;
                string shift2Set = seyvvz.vgnykm("", 63353);
                string shift3Set = null;
                // Each mode has its own basic set; the shift-2 set is common to all three. The
                // last mode has no shift-3 set, so any character outside its basic set fails.
                if (nextMode == seyvvw.vgnykc(143))
                {
                    basicSet = seyvvz.vgnykm("", 62986);
                    shift3Set = seyvvz.vgnykm("", 63264);
                }
                if (nextMode == seyvvw.vgnykc(168))
                {
                    basicSet = seyvvz.vgnykm("", 61642);
                    shift3Set = seyvvz.vgnykm("", 62346);
                }
                if (nextMode == seyvvw.vgnykc(69))
                {
                    basicSet = seyvvz.vgnykm("", 60874);
                }
                do
                {
                    char current = text[index];
                    index += seyvvw.vgnykc(1);
                    // A character with the high flag set gets a shift prefix plus an upper-range
                    // marker and then loses the flag; the last mode cannot do this and fails.
                    if ((current & seyvvw.vgnykc(41)) != 0)
                    {
                        if (nextMode == seyvvw.vgnykc(69))
                        {
                            return seyvvw.vgnykc(0) != 0;
                        }
                        current = (char)(current & seyvvw.vgnykc(209));
                        values[valueCount] = (char)seyvvw.vgnykc(1);
                        valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                        values[valueCount] = (char)seyvvw.vgnykc(88);
                        valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                    }
                    char found = (char)(basicSet.IndexOf(current) == -1 ? seyvvw.vgnykc(0) : basicSet[basicSet.IndexOf(current)]);
                    if (found != 0)
                    {
                        // A character's value is its index in the basic set plus an offset,
                        // wrapped by a modulus.
                        values[valueCount] = (char)((basicSet.IndexOf(found) + seyvvw.vgnykc(7)) % seyvvw.vgnykc(94));
                        valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                    }
                    else
                    {
                        if (nextMode == seyvvw.vgnykc(69))
                        {
                            return seyvvw.vgnykc(0) != 0;
                        }
                        // Control characters below the threshold are written as a shift-1 prefix
                        // followed by the raw character value.
                        if (current < seyvvw.vgnykc(38))
                        {
                            values[valueCount] = (char)seyvvw.vgnykc(0);
                            valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                            values[valueCount] = current;
                            valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                        }
                        else
                        {
                            found = (char)(shift2Set.IndexOf(current) == -1 ? seyvvw.vgnykc(0) : shift2Set.IndexOf(current));
                            if (found != 0)
                            {
                                values[valueCount] = (char)seyvvw.vgnykc(1);
                                valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                                values[valueCount] = found;
                                valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                            }
                            else
                            {
                                found = (char)(shift3Set.IndexOf(current) == -1 ? seyvvw.vgnykc(0) : shift3Set.IndexOf(current));
                                if (found != 0)
                                {
                                    values[valueCount] = (char)seyvvw.vgnykc(6);
                                    valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                                    values[valueCount] = found;
                                    valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                                }
                                else
                                {
                                    return seyvvw.vgnykc(0) != 0;
                                }
                            }
                        }
                    }
                    // When the text ends with a partial group and the space left matches exactly,
                    // a zero value is added so that the group is complete and gets written.
                    if (valueCount == seyvvw.vgnykc(6) && pos + seyvvw.vgnykc(6) == capacity && index == textLength)
                    {
                        values[valueCount] = (char)seyvvw.vgnykc(0);
                        valueCount = (char)(valueCount + seyvvw.vgnykc(1));
                    }
                    // Each pass combines the first three pending values into one number, splits it
                    // into high and low codewords, then moves any leftover values to the front.
                    while (valueCount >= seyvvw.vgnykc(7))
                    {
                        int packed = values[seyvvw.vgnykc(0)] * seyvvw.vgnykc(3024) + values[seyvvw.vgnykc(1)] * seyvvw.vgnykc(94) + values[seyvvw.vgnykc(6)] + seyvvw.vgnykc(1);
                        // The latch codeword goes out only when the first full group is written,
                        // after any unlatch from the previous multi-value mode.
                        if (mode != nextMode)
                        {
                            if (mode == seyvvw.vgnykc(143) || mode == seyvvw.vgnykc(168) || mode == seyvvw.vgnykc(69))
                            {
                                output[pos] = (char)seyvvw.vgnykc(18);
                                pos += seyvvw.vgnykc(1);
                            }
                            else if (mode == seyvvw.vgnykc(69))
                            {
                                output[pos] = (char)seyvvw.vgnykc(206);
                                pos += seyvvw.vgnykc(1);
                            }
                            if (nextMode == seyvvw.vgnykc(143))
                            {
                                output[pos] = (char)seyvvw.vgnykc(3131);
                                pos += seyvvw.vgnykc(1);
                            }
                            if (nextMode == seyvvw.vgnykc(168))
                            {
                                output[pos] = (char)seyvvw.vgnykc(1873);
                                pos += seyvvw.vgnykc(1);
                            }
                            if (nextMode == seyvvw.vgnykc(69))
                            {
                                output[pos] = (char)seyvvw.vgnykc(2572);
                                pos += seyvvw.vgnykc(1);
                            }
                            mode = nextMode;
                        }
                        output[pos] = (char)(packed >> seyvvw.vgnykc(8));
                        pos += seyvvw.vgnykc(1);
                        output[pos] = (char)(packed & seyvvw.vgnykc(28));
                        pos += seyvvw.vgnykc(1);
                        valueCount = (char)(valueCount - seyvvw.vgnykc(7));
                        values[seyvvw.vgnykc(0)] = values[seyvvw.vgnykc(7)];
                        values[seyvvw.vgnykc(1)] = values[seyvvw.vgnykc(2)];
                        values[seyvvw.vgnykc(6)] = values[seyvvw.vgnykc(29)];
                    }
                    // When no values are pending, the loop ends even if text remains, so the outer
                    // loop re-reads the next mode letter; otherwise characters keep going until
                    // the text ends.
                    if (valueCount == 0)
                    {
                        break;
                    }
                }
                while (index < textLength);
            }
            if (usedLength != 0)
            {
                usedLength = pos;
            }
            // A mode still active at the end is unlatched if room remains, with the code chosen as
            // in the default-mode branch.
            if (pos < capacity && mode != seyvvw.vgnykc(141))
            {
                if (mode == seyvvw.vgnykc(143) || mode == seyvvw.vgnykc(69) || mode == seyvvw.vgnykc(168))
                {
                    output[pos] = (char)seyvvw.vgnykc(18);
                }
                else
                {
                    output[pos] = (char)seyvvw.vgnykc(206);
                }
                pos += seyvvw.vgnykc(1);
            }
            // The first unused position gets a fixed pad codeword; the following ones get
            // position-dependent pad values.
            if (pos < capacity)
            {
                output[pos] = (char)seyvvw.vgnykc(207);
                pos += seyvvw.vgnykc(1);
            }
            while (pos < capacity)
            {
                // The pad value is reduced by a fixed amount once it goes past a bound, keeping it
                // inside the allowed codeword range.
                int pad = seyvvw.vgnykc(207) + (pos + seyvvw.vgnykc(1)) * seyvvw.vgnykc(244) % seyvvw.vgnykc(219) + seyvvw.vgnykc(1);
                if (pad > seyvvw.vgnykc(18))
                {
                    pad -= seyvvw.vgnykc(18);
                }
                output[pos] = (char)pad;
                pos += seyvvw.vgnykc(1);
            }
            // Success needs every text character consumed without writing past capacity.
            if (pos > capacity || index < textLength)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Square-symbol form: uses size for both columns and rows.
        /// </summary>
        public seyvfy pxigjj(char[] codewords, int size)
        {
            return pxigjl(codewords, size, size, seyvvw.vgnykc(17));
        }

        public seyvfy pxigjk(char[] codewords, int columns, int rows)
        {
            return pxigjl(codewords, columns, rows, seyvvw.vgnykc(17));
        }

        public seyvfy pxigjl(char[] codewords, int columns, int rows, int option)
        {
            return null;
        }

        /// <summary>
        /// Full path from stored fields: compacts the text through pxigjg, then passes the
        /// codewords on with the stored columns and rows.
        /// </summary>
        public seyvfy pxigjm()
        {
            return pxigjk(pxigjg(), jedjhg, jedjhe);
        }

        /// <summary>
        /// Computes Reed–Solomon remainder symbols by polynomial division in a linear-feedback
        /// shift register. Each data symbol is XORed with the top register entry to give a feedback
        /// value; every entry then moves up one place, plus feedback times the matching generator
        /// coefficient. Multiplication adds logs modulo jedjha, and any zero factor skips it
        /// because zero has no logarithm. ecc must hold at least jedjhb entries.
        /// </summary>
        public void pxigjn(int dataLength, int[] data, ref int[] ecc)
        {
            for (int i = seyvvw.vgnykc(0); i < jedjhb; i += seyvvw.vgnykc(1))
            {
                ecc[i] = seyvvw.vgnykc(0);
            }
            for (int i = seyvvw.vgnykc(0); i < dataLength; i += seyvvw.vgnykc(1))
            {
                int feedback = ecc[jedjhb - seyvvw.vgnykc(1)] ^ data[i];
                for (int j = jedjhb - seyvvw.vgnykc(1); j > seyvvw.vgnykc(0); j -= seyvvw.vgnykc(1))
                {
                    if (feedback != 0 && jedjhc[j] != 0)
                    {
                        ecc[j] = ecc[j - seyvvw.vgnykc(1)] ^ jedjgw[(jedjgz[feedback] + jedjgz[jedjhc[j]]) % jedjha];
                        continue;
                    }
                    ecc[j] = ecc[j - seyvvw.vgnykc(1)];
                }
                // The lowest entry has no lower neighbour to take from, so it gets only the
                // product of feedback and the constant coefficient.
                if (feedback != 0 && jedjhc[seyvvw.vgnykc(0)] != 0)
                {
                    ecc[seyvvw.vgnykc(0)] = jedjgw[(jedjgz[feedback] + jedjgz[jedjhc[seyvvw.vgnykc(0)]]) % jedjha];
                }
                else
                {
                    ecc[seyvvw.vgnykc(0)] = seyvvw.vgnykc(0);
                }
            }
        }

        /// <summary>
        /// Builds a throwaway instance and runs the full encode, so callers need not keep an
        /// instance.
        /// </summary>
        public static seyvfy pxigjo(string text, string modes, int columns, int rows)
        {
            seyvhj temp = new seyvhj(text, modes, columns, rows);
            return temp.pxigjm();
        }

        /// <summary>
        /// Builds antilog and log tables for the field given by a primitive polynomial written as a
        /// bit mask. highBit doubles until it passes the polynomial and then steps back, giving the
        /// polynomial's top bit. degree counts the doublings. Each table step multiplies by the
        /// generator element with a left shift, and reduces by XOR with the polynomial when the top
        /// bit is reached.
        /// </summary>
        public static void pxigjp(int polynomial)
        {
            // Old tables and the generator are cleared because they belong to the previous
            // polynomial and would not match the new field.
            if (jedjgz != null)
            {
                jedjgz = null;
                jedjgw = null;
                jedjhc = null;
            }
            int highBit = seyvvw.vgnykc(1);
            int degree = seyvvw.vgnykc(0);
            for (; highBit <= polynomial; highBit = highBit << seyvvw.vgnykc(1))
            {
                degree += seyvvw.vgnykc(1);
            }
            highBit = highBit >> seyvvw.vgnykc(1);
            degree -= seyvvw.vgnykc(1);
            jedjgy = polynomial;
            jedjhd = degree;
            jedjha = (seyvvw.vgnykc(1) << (degree & seyvvw.vgnykc(89))) - seyvvw.vgnykc(1);
            jedjgz = new int[jedjha + seyvvw.vgnykc(1)];
            jedjgw = new int[jedjha];
            int value = seyvvw.vgnykc(1);
            // If the polynomial is primitive, every nonzero element comes up exactly once, so
            // jedjgz is a true inverse of jedjgw.
            for (int i = seyvvw.vgnykc(0); i < jedjha; i += seyvvw.vgnykc(1))
            {
                jedjgw[i] = value;
                jedjgz[value] = i;
                value = value << seyvvw.vgnykc(1);
                if ((value & highBit) != 0)
                {
                    value ^= polynomial;
                }
            }
        }

        /// <summary>
        /// Builds the generator polynomial as the product of degree linear factors whose roots are
        /// consecutive powers of the generator element, starting at exponent start. Each pass
        /// multiplies the current polynomial by one more factor in place, going from high
        /// coefficients to low so lower entries are still unchanged when read. The tables from
        /// pxigjp must already exist.
        /// </summary>
        public static void pxigjq(int degree, int start)
        {
            jedjhc = new int[degree + seyvvw.vgnykc(1)];
            jedjhb = degree;
            jedjhc[seyvvw.vgnykc(0)] = seyvvw.vgnykc(1);
            for (int i = seyvvw.vgnykc(1); i <= degree; i += seyvvw.vgnykc(1))
            {
                jedjhc[i] = seyvvw.vgnykc(1);
                for (int j = i - seyvvw.vgnykc(1); j > seyvvw.vgnykc(0); j -= seyvvw.vgnykc(1))
                {
                    if (jedjhc[j] != 0)
                    {
                        jedjhc[j] = jedjgw[(jedjgz[jedjhc[j]] + start) % jedjha];
                    }
                    jedjhc[j] ^= jedjhc[j - seyvvw.vgnykc(1)];
                }
                jedjhc[seyvvw.vgnykc(0)] = jedjgw[(jedjgz[jedjhc[seyvvw.vgnykc(0)]] + start) % jedjha];
                start += seyvvw.vgnykc(1);
            }
        }

        /// <summary>
        /// Record of seven integer values; nothing in this class reads its fields.
        /// </summary>
        private struct gpieid
        {
            public readonly int pyssip;

            public readonly int pyssiq;

            public readonly int pyssir;

            public readonly int pyssis;

            public readonly int pyssit;

            public readonly int pyssiu;

            public readonly int pyssiv;
        }
    }
}
