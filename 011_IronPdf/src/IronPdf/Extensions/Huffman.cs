/*
 * Builds prefix-code decode tables from per-symbol code lengths and reads symbols from a bit
 * stream with them. MakeDecodeTables counts the symbols of each length, writes each length's upper
 * limit into DecodeLengths and its first slot into DecodePositions, then lists the symbols in
 * DecodeNumbers grouped by length. DecodeNumber peeks a masked bit window, finds the code length
 * by comparing it against DecodeLengths, consumes that many bits and maps the window to a slot in
 * DecodeNumbers. A tree must pass through MakeDecodeTables before DecodeNumber reads it.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class TreeRelated
    {
        public byte depth;
        public byte depth2;
        private int code;
        private int depth3;
        private int extraBits;
        private bool lengthNotCalculated;
        private int mortonCode;
        private TreeNode tree;
        /// <summary>
        /// The constructor creates a TreeNode, so Tree is non-null until a caller replaces it.
        /// </summary>
        internal TreeRelated() => Tree = new TreeNode();
        /// <summary>
        /// Both unsigned views reinterpret the one stored int in each direction rather than keeping
        /// separate storage.
        /// </summary>
        internal uint UnsignedCode
        {
            get => (uint)Code;
            set => Code = (int)value;
        }

        internal uint UnsignedDepth
        {
            get => (uint)Depth;
            set => Depth = (int)value;
        }

        internal int Code
        {
            get => code;
            set => code = value;
        }

        internal int Depth
        {
            get => depth3;
            set => depth3 = value;
        }

        internal int ExtraBits
        {
            get => extraBits;
            set => extraBits = value;
        }

        internal bool LengthNotCalculated
        {
            get => lengthNotCalculated;
            set => lengthNotCalculated = value;
        }

        internal int MortonCode
        {
            get => mortonCode;
            set => mortonCode = value;
        }

        internal TreeNode Tree
        {
            get => tree;
            set => tree = value;
        }
    }

    internal static class CalculationsAlt
    {
        internal static uint DecodeNumberUnsigned(this BitInput input, TreeBase tree)
        {
            return (uint)input.DecodeNumber(tree);
        }

        internal static int DecodeNumber(this BitInput input, TreeBase tree)
        {
            int t;

            // PeekBits reads without consuming; only the AddBits call below advances the stream,
            // once the length is known.
            long value = input.PeekBits() & IntegerConstants.Get(594);
            int[] intArr = tree.DecodeLengths;

            // The nested comparisons are a fixed binary search for the smallest index whose
            // DecodeLengths limit exceeds the window, and that index is the code length; it works
            // because MakeDecodeTables leaves the limits rising with the index.
            if (value < intArr[IntegerConstants.Get(4)])
            {
                if (value < intArr[IntegerConstants.Get(13)])
                {
                    if (value < intArr[IntegerConstants.Get(2)])
                    {
                        if (value < intArr[IntegerConstants.Get(1)])
                        {
                            t = IntegerConstants.Get(1);
                        }
                        else
                        {
                            t = IntegerConstants.Get(2);
                        }
                    }
                    else if (value < intArr[IntegerConstants.Get(3)])
                    {
                        t = IntegerConstants.Get(3);
                    }
                    else
                    {
                        t = IntegerConstants.Get(13);
                    }
                }
                else if (value < intArr[IntegerConstants.Get(32)])
                {
                    if (value < intArr[IntegerConstants.Get(26)])
                    {
                        t = IntegerConstants.Get(26);
                    }
                    else
                    {
                        t = IntegerConstants.Get(32);
                    }
                }
                else if (value < intArr[IntegerConstants.Get(33)])
                {
                    t = IntegerConstants.Get(33);
                }
                else
                {
                    t = IntegerConstants.Get(4);
                }
            }
            else if (value < intArr[IntegerConstants.Get(75)])
            {
                if (value < intArr[IntegerConstants.Get(14)])
                {
                    if (value < intArr[IntegerConstants.Get(31)])
                    {
                        t = IntegerConstants.Get(31);
                    }
                    else
                    {
                        t = IntegerConstants.Get(14);
                    }
                }
                else if (value < intArr[IntegerConstants.Get(74)])
                {
                    t = IntegerConstants.Get(74);
                }
                else
                {
                    t = IntegerConstants.Get(75);
                }
            }
            else if (value < intArr[IntegerConstants.Get(77)])
            {
                if (value < intArr[IntegerConstants.Get(76)])
                {
                    t = IntegerConstants.Get(76);
                }
                else
                {
                    t = IntegerConstants.Get(77);
                }
            }
            else
            {
                // A window at or above every tested limit falls back to this length rather than
                // failing.
                t = IntegerConstants.Get(44);
            }

            input.AddBits(t);

            // The slot is the first slot for length t plus how far the window lies above the
            // previous length's limit, with the bits past the t-bit code shifted away; a window
            // 0x3000 above that limit with a shift of 12 gives offset 3, the fourth symbol of that
            // length.
            int currentCode = tree.DecodePositions[t] + BitUtility.ShiftRightUnsigned((int)value - intArr[t - IntegerConstants.Get(1)], IntegerConstants.Get(35) - t);
            // A slot past the symbol count recorded by MakeDecodeTables reads slot 0 instead of
            // throwing.
            if (currentCode >= tree.MaxNumber)
            {
                currentCode = IntegerConstants.Get(0);
            }

            return tree.DecodeNumbers[currentCode];
        }

        internal static void MakeDecodeTables(byte[] input, int bytePointer, TreeBase tree, int size)
        {
            // intArr counts symbols per code length; sumIntArr becomes each length's first slot
            // and then the write cursor as symbols are placed.
            int[] intArr = new int[IntegerConstants.Get(35)];
            int[] sumIntArr = new int[IntegerConstants.Get(35)];

            BitUtility.Fill<int>(intArr, IntegerConstants.Get(0));
            // Clearing DecodeNumbers makes slots that no symbol fills read as symbol 0.
            BitUtility.Fill<int>(tree.DecodeNumbers, IntegerConstants.Get(0));

            for (int currentBitVal = IntegerConstants.Get(0); currentBitVal < size; currentBitVal += IntegerConstants.Get(1))
            {
                intArr[input[bytePointer + currentBitVal] & IntegerConstants.Get(44)] += IntegerConstants.Get(1);
            }

            // Length zero marks an unused symbol, so its count is dropped and it takes no code
            // space.
            intArr[IntegerConstants.Get(0)] = IntegerConstants.Get(0);

            tree.DecodeLengths[IntegerConstants.Get(0)] = IntegerConstants.Get(0);
            tree.DecodePositions[IntegerConstants.Get(0)] = IntegerConstants.Get(0);
            sumIntArr[IntegerConstants.Get(0)] = IntegerConstants.Get(0);

            long codeMask = IntegerConstants.Get(0);
            for (int currentBitVal = IntegerConstants.Get(1); currentBitVal < IntegerConstants.Get(35); currentBitVal += IntegerConstants.Get(1))
            {
                // The running count doubles per length, since each shorter code spans two codes
                // one bit longer; the shift left-aligns it for comparison with DecodeNumber's
                // window.
                codeMask = IntegerConstants.Get(2) * (codeMask + intArr[currentBitVal]);

                long limit = codeMask << (IntegerConstants.Get(44) - currentBitVal & IntegerConstants.Get(113));
                if (limit > IntegerConstants.Get(164))
                {
                    limit = IntegerConstants.Get(164);
                }

                tree.DecodeLengths[currentBitVal] = (int)limit;
                // Each length's first slot is the previous length's first slot plus the previous
                // length's count: with lengths {2, 1, 0, 2} for symbols 0 to 3 (passing the mask
                // unchanged), length 1 starts at slot 0, length 2 at slot 1, and the loop below
                // yields DecodeNumbers {1, 0, 3}.
                tree.DecodePositions[currentBitVal] = sumIntArr[currentBitVal] = tree.DecodePositions[currentBitVal - IntegerConstants.Get(1)] + intArr[currentBitVal - IntegerConstants.Get(1)];
            }

            // Walking symbols in ascending order keeps them ascending within each length; size
            // must fit both input from bytePointer and DecodeNumbers, or indexing throws.
            for (int currentBitVal = IntegerConstants.Get(0); currentBitVal < size; currentBitVal += IntegerConstants.Get(1))
            {
                if (input[bytePointer + currentBitVal] != 0)
                    tree.DecodeNumbers[sumIntArr[input[bytePointer + currentBitVal] & IntegerConstants.Get(44)]++] = currentBitVal;
            }

            // Recording the symbol count lets DecodeNumber bound its slot.
            tree.MaxNumber = size;
        }
    }
}
