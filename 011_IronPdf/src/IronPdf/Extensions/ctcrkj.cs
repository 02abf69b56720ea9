/*
 * Packs a grid of bits into one byte buffer, row by row, with each row starting at its own byte
 * offset. The constructor stores the row width and row count and sizes the buffer as a per-row
 * byte stride times the row count. It then selects a starting row through lcibfv. Each lcibfu call
 * shifts one bit into currentByte and stores the byte at byteIndex when the masked bit counter
 * comes back to zero. When the row width is reached, the byte still being filled is padded and
 * stored. lgiqxx hands back the buffer the bits were written into.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcrkj
    {
        /// <summary>
        /// Number of bits written to the current row. It is compared against width, both to drop
        /// extra bits and to trigger the end-of-row padding, and lcibfv resets it.
        /// </summary>
        private int bitPosition;
        /// <summary>
        /// Collects bits by left shifts. The (byte) cast used when storing it keeps only its low
        /// bits, so older bits shifted past the top drop out.
        /// </summary>
        private int currentByte;
        /// <summary>
        /// Holds every row of the grid. It is allocated once in the constructor and returned as is
        /// by lgiqxx.
        /// </summary>
        private readonly byte[] buffer;
        private readonly int width;
        private readonly int height;
        /// <summary>
        /// Index in buffer where the next completed byte goes. lcibfv sets it at the start of a
        /// row, and lcibfu advances it after each stored byte.
        /// </summary>
        private int byteIndex;

        /// <summary>
        /// The constructor's work is spread over the arms of the loop below: assigning height,
        /// computing size, allocating buffer and calling lcibfv for row rxbajm(0). Because of that
        /// call, bits can be written straight after construction.
        /// </summary>
        public ctcrkj(int rowWidth, int rowCount)
        {
            int size = 0;
            width = rowWidth;
            int action = 0;
            int route = 0;
            int gate = 0;
            int step = 0;
            // step picks the arm to run. action, route and gate are seeded from
            // ctcqun.fmwiet.tsxvcp, ctcqdc.gpouvu and ctcrst.rxbajm, XORed with further rxbajm
            // values, and then choose the next step. The loop is left only through the return arm.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        action = ctcqun.fmwiet.tsxvcp(100);
                        route = ctcrst.rxbajm(105);
                        step = 1;
                        break;
                    case 1:
                        route ^= ctcrst.rxbajm(465);
                        step = 2;
                        break;
                    case 2:
                        gate = ctcrst.rxbajm(34);
                        step = 3;
                        break;
                    case 3:
                        gate ^= ctcrst.rxbajm(465);
                        switch (gate - 153)
                        {
                            case 0:
                                step = 5;
                                break;
                            case 1:
                                gate = 5;
                                step = 3;
                                break;
                            case 2:
                                step = 6;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                step = 2;
                                break;
                        }
                        break;
                    case 4:
                        action ^= ctcrst.rxbajm(271);
                        step = 6;
                        break;
                    case 5:
                        switch (route)
                        {
                            case 168:
                                route = 55;
                                step = 1;
                                break;
                            case 169:
                                step = 0;
                                break;
                            case 170:
                                switch (action)
                                {
                                    case -161:
                                        buffer = new byte[size];
                                        action = -53;
                                        step = 4;
                                        break;
                                    case -160:
                                        action = -56;
                                        step = 4;
                                        break;
                                    case -159:
                                        height = rowCount;
                                        action = ctcqdc.gpouvu(143);
                                        step = 4;
                                        break;
                                    case -158:
                                        // Stride is (rowWidth + rxbajm(35)) / rxbajm(7) bytes per
                                        // row, multiplied by rowCount. lcibfv uses the same stride
                                        // with width, so row offsets it computes land on stride
                                        // multiples of this buffer.
                                        size = (rowWidth + ctcrst.rxbajm(35)) / ctcrst.rxbajm(7) * rowCount;
                                        action = -9;
                                        step = 4;
                                        break;
                                    case -157:
                                        // Places the writer at row rxbajm(0): lcibfv sets
                                        // byteIndex from width and height and clears the bit
                                        // counter.
                                        lcibfv(ctcrst.rxbajm(0));
                                        action = -52;
                                        step = 4;
                                        break;
                                    case -156:
                                        return;
                                    default:
                                        route = 54;
                                        step = 1;
                                        break;
                                }
                                break;
                            case 171:
                                step = 4;
                                break;
                            default:
                                gate = ctcrst.rxbajm(2);
                                step = 3;
                                break;
                        }
                        break;
                    case 6:
                        route = ctcrst.rxbajm(106);
                        gate = 3;
                        step = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// Appends one bit at the low end of currentByte. Earlier bits move up one place per call,
        /// so the first bit written to a byte ends up highest among the filled positions.
        /// </summary>
        public void lcibfu(bool bit)
        {
            // Once a row holds width bits, further bits are ignored until lcibfv starts a row.
            // Writing too many bits therefore never spills into the next row's bytes.
            if (bitPosition >= width)
            {
                return;
            }

            // A set bit adds rxbajm(1) after the shift. A clear bit leaves the zero that the left
            // shift brought in.
            if (bit)
            {
                currentByte = (currentByte << ctcrst.rxbajm(1)) + ctcrst.rxbajm(1);
            }
            else
            {
                currentByte = currentByte << ctcrst.rxbajm(1);
            }
            bitPosition += ctcrst.rxbajm(1);
            // When bitPosition & rxbajm(35) comes to zero the byte is complete and is stored at
            // byteIndex. The loop below then resets currentByte to rxbajm(0) and advances
            // byteIndex, so the next bit starts a fresh byte.
            if ((bitPosition & ctcrst.rxbajm(35)) == 0)
            {
                buffer[byteIndex] = (byte)currentByte;
                int route = 0;
                int check = 0;
                int gate = 0;
                int step = 0;
                // Same step-machine pattern as the constructor: route, check and gate pick the
                // arms. The only way out is the return arm, reached after the currentByte reset
                // and the byteIndex increment arms.
                while (true)
                {
                    switch (step)
                    {
                        case 0:
                            route = ctcqun.fmwiet.tsxvcp(99);
                            check = -4;
                            step = 2;
                            break;
                        case 1:
                            route ^= ctcrst.rxbajm(457);
                            step = 5;
                            break;
                        case 2:
                            check ^= ctcrst.rxbajm(459);
                            step = 4;
                            break;
                        case 3:
                            gate ^= ctcrst.rxbajm(481);
                            switch (gate)
                            {
                                case 163:
                                    step = 5;
                                    break;
                                case 164:
                                    gate = 13;
                                    step = 3;
                                    break;
                                case 165:
                                    switch (check)
                                    {
                                        case -163:
                                            step = 6;
                                            break;
                                        case -162:
                                            step = 7;
                                            break;
                                        case -161:
                                            step = 0;
                                            break;
                                        case -160:
                                            step = 1;
                                            break;
                                        default:
                                            gate = 10;
                                            step = 3;
                                            break;
                                    }
                                    break;
                                case 166:
                                    step = 2;
                                    break;
                                default:
                                    step = 4;
                                    break;
                            }
                            break;
                        case 4:
                            gate = ctcrst.rxbajm(77);
                            step = 3;
                            break;
                        case 5:
                            check = ctcqun.fmwiet.tsxvcp(99);
                            gate = ctcrst.rxbajm(47);
                            step = 3;
                            break;
                        case 6:
                            check = -63;
                            step = 2;
                            break;
                        case 7:
                            switch (route)
                            {
                                case -168:
                                    currentByte = ctcrst.rxbajm(0);
                                    route = ctcqun.fmwiet.tsxvcp(96);
                                    step = 1;
                                    break;
                                case -167:
                                    byteIndex += ctcrst.rxbajm(1);
                                    route = -61;
                                    step = 1;
                                    break;
                                case -166:
                                    route = -63;
                                    step = 1;
                                    break;
                                case -165:
                                    return;
                                default:
                                    check = ctcqun.fmwiet.tsxvcp(110);
                                    step = 2;
                                    break;
                            }
                            break;
                    }
                }
            }

            // At the row end, the bits still in currentByte are shifted up by the unfilled count,
            // rxbajm(7) minus the masked counter. This puts the last bits at the top of the byte,
            // with zeros below from the shift, before it is stored.
            if (bitPosition == width)
            {
                int padding = ctcrst.rxbajm(7) - (bitPosition & ctcrst.rxbajm(35));
                currentByte = currentByte << (padding & ctcrst.rxbajm(93));
                buffer[byteIndex] = (byte)currentByte;
            }
        }

        /// <summary>
        /// Threshold form of the bit writer: any value below rxbajm(67) writes a set bit, and any
        /// other value writes a clear bit.
        /// </summary>
        public void lcibfu(int value)
        {
            lcibfu((value < ctcrst.rxbajm(67)));
        }

        /// <summary>
        /// Starts writing a given row. It resets bitPosition and currentByte and points byteIndex
        /// at the row's first byte, which re-enables lcibfu after a full row.
        /// </summary>
        public void lcibfv(int row)
        {
            bitPosition = ctcrst.rxbajm(0);
            int route = 0;
            int check = 0;
            int gate = 0;
            int step = 0;
            // Step machine as above. Its arms compute byteIndex and reset currentByte, and it
            // returns only from the route arm that ends it.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route = ctcrst.rxbajm(77);
                        check = 54;
                        step = 1;
                        break;
                    case 1:
                        check ^= ctcrst.rxbajm(483);
                        step = 2;
                        break;
                    case 2:
                        gate = ctcrst.rxbajm(110);
                        step = 3;
                        break;
                    case 3:
                        gate ^= ctcrst.rxbajm(453);
                        switch (gate - 160)
                        {
                            case 0:
                                step = 4;
                                break;
                            case 1:
                                step = 6;
                                break;
                            case 2:
                                step = 7;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                step = 2;
                                break;
                        }
                        break;
                    case 4:
                        switch (check - 153)
                        {
                            case 0:
                                step = 9;
                                break;
                            case 1:
                                step = 0;
                                break;
                            case 2:
                                step = 10;
                                break;
                            case 3:
                                step = 8;
                                break;
                            default:
                                step = 5;
                                break;
                        }
                        break;
                    case 5:
                        gate = ctcrst.rxbajm(69);
                        step = 3;
                        break;
                    case 6:
                        gate = 56;
                        step = 3;
                        break;
                    case 7:
                        check = ctcrst.rxbajm(104);
                        gate = 58;
                        step = 3;
                        break;
                    case 8:
                        route ^= ctcrst.rxbajm(467);
                        step = 7;
                        break;
                    case 9:
                        switch (route)
                        {
                            case 171:
                                // Row offset is stride times (height - rxbajm(1) - row), so rows
                                // are counted from the end of the buffer. Raising row by one moves
                                // byteIndex one stride lower. A row outside the grid yields an
                                // offset outside buffer, which makes the next store throw.
                                byteIndex = (width + ctcrst.rxbajm(35)) / ctcrst.rxbajm(7) * (height - ctcrst.rxbajm(1) - row);
                                route = 14;
                                step = 8;
                                break;
                            case 172:
                                currentByte = ctcrst.rxbajm(0);
                                route = ctcrst.rxbajm(4);
                                step = 8;
                                break;
                            case 173:
                                route = 13;
                                step = 8;
                                break;
                            case 174:
                                return;
                            default:
                                check = 48;
                                step = 1;
                                break;
                        }
                        break;
                    case 10:
                        check = 49;
                        step = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so later lcibfu calls keep changing what the
        /// caller already holds.
        /// </summary>
        public byte[] lgiqxx
        {
            get { return buffer; }
        }
    }
}
