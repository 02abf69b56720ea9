/*
 * Holds mutable state records for a decoder, with no logic beyond a few casts and one lazy setup.
 * UnpackFilter describes one filter: block bounds, a position, a window flag, a parameter and a
 * program object. AudioVariables keeps deltas, coefficients and a differences array. The Decode
 * subclasses differ only in the size of the array each passes to the base constructor.
 * PpmdProperties packs model order, allocator size and restoration method into a byte array and,
 * when Version matches, sets up an allocator sized from AllocatorSize.
 */
using System;

namespace IronPdf.Extensions
{
    internal class UnpackFilter
    {
        public byte FilterType;

        public byte Channels;

        private int blockStart;

        private int blockLength;

        private int position;

        private bool nextWindow;

        private int parameter;

        private ofoubq program;

        /// <summary>
        /// Program is created up front, so a new filter starts with a non-null program that callers
        /// can use or replace through the setter.
        /// </summary>
        internal UnpackFilter()
        {
            Program = new ofoubq();
        }

        /// <summary>
        /// Reinterprets the signed BlockStart as unsigned and back. In an unchecked context a
        /// stored -1 reads as 4294967295, and assigning 4294967295 stores -1.
        /// </summary>
        internal uint BlockStartUnsigned
        {
            get
            {
                return (uint)BlockStart;
            }
            set
            {
                BlockStart = (int)value;
            }
        }

        /// <summary>
        /// Same reinterpreting cast as BlockStartUnsigned, applied to BlockLength, so the signed
        /// and unsigned views always share one backing field.
        /// </summary>
        internal uint BlockLengthUnsigned
        {
            get
            {
                return (uint)BlockLength;
            }
            set
            {
                BlockLength = (int)value;
            }
        }

        internal int BlockStart
        {
            get
            {
                return blockStart;
            }
            set
            {
                blockStart = value;
            }
        }

        internal int BlockLength
        {
            get
            {
                return blockLength;
            }
            set
            {
                blockLength = value;
            }
        }

        internal int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        internal bool NextWindow
        {
            get
            {
                return nextWindow;
            }
            set
            {
                nextWindow = value;
            }
        }

        internal int Parameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }

        internal ofoubq Program
        {
            get
            {
                return program;
            }
            set
            {
                program = value;
            }
        }
    }

    internal static partial class DecodeUtility
    {
        /// <summary>
        /// Gives an unsigned view of DecodeNumber's result for the same input and table. In an
        /// unchecked context a result of -1 becomes 4294967295.
        /// </summary>
        internal static uint DecodeNumberUnsigned(this ofoubl input, Decode decode)
        {
            return (uint)DecodeNumber(input, decode);
        }
    }

    internal class AudioVariables
    {
        private readonly int[] differences;

        private int byteCount;

        private int delta1;

        private int delta2;

        private int delta3;

        private int delta4;

        private int coefficient1;

        private int coefficient2;

        private int coefficient3;

        private int coefficient4;

        private int coefficient5;

        private int lastChar;

        private int lastDelta;

        /// <summary>
        /// The differences array is allocated once and its reference is readonly. Its elements can
        /// still be changed through the Differences property, so holders of the array see each
        /// other's writes.
        /// </summary>
        internal AudioVariables()
        {
            differences = new int[ofoxdg.ryfcoj(77)];
        }

        internal int[] Differences
        {
            get
            {
                return differences;
            }
        }

        internal int ByteCount
        {
            get
            {
                return byteCount;
            }
            set
            {
                byteCount = value;
            }
        }

        internal int Delta1
        {
            get
            {
                return delta1;
            }
            set
            {
                delta1 = value;
            }
        }

        internal int Delta2
        {
            get
            {
                return delta2;
            }
            set
            {
                delta2 = value;
            }
        }

        internal int Delta3
        {
            get
            {
                return delta3;
            }
            set
            {
                delta3 = value;
            }
        }

        internal int Delta4
        {
            get
            {
                return delta4;
            }
            set
            {
                delta4 = value;
            }
        }

        internal int Coefficient1
        {
            get
            {
                return coefficient1;
            }
            set
            {
                coefficient1 = value;
            }
        }

        internal int Coefficient2
        {
            get
            {
                return coefficient2;
            }
            set
            {
                coefficient2 = value;
            }
        }

        internal int Coefficient3
        {
            get
            {
                return coefficient3;
            }
            set
            {
                coefficient3 = value;
            }
        }

        internal int Coefficient4
        {
            get
            {
                return coefficient4;
            }
            set
            {
                coefficient4 = value;
            }
        }

        internal int Coefficient5
        {
            get
            {
                return coefficient5;
            }
            set
            {
                coefficient5 = value;
            }
        }

        internal int LastChar
        {
            get
            {
                return lastChar;
            }
            set
            {
                lastChar = value;
            }
        }

        internal int LastDelta
        {
            get
            {
                return lastDelta;
            }
            set
            {
                lastDelta = value;
            }
        }
    }

    /// <summary>
    /// Each subclass fixes only the length of the array handed to the base Decode constructor. They
    /// add no other members.
    /// </summary>
    internal class BitDecode : Decode
    {
        internal BitDecode()
            : base(new int[ofoxdg.ryfcoj(41)])
        {
        }
    }

    internal partial class Decode
    {
        private readonly int[] decodeLengths;

        private readonly int[] decodeNumbers;

        private readonly int[] decodePositions;

        private int maxNumber;

        /// <summary>
        /// The parameterless constructor chains to the array constructor with a default-sized
        /// array, as the subclasses do with their own sizes.
        /// </summary>
        internal Decode()
            : this(new int[ofoxdg.ryfcoj(7)])
        {
        }

        internal int[] DecodeLengths
        {
            get
            {
                return decodeLengths;
            }
        }

        internal int[] DecodeNumbers
        {
            get
            {
                return decodeNumbers;
            }
        }

        internal int[] DecodePositions
        {
            get
            {
                return decodePositions;
            }
        }

        internal int MaxNumber
        {
            get
            {
                return maxNumber;
            }
            set
            {
                maxNumber = value;
            }
        }
    }

    internal class DistDecode : Decode
    {
        internal DistDecode()
            : base(new int[ofoxdg.ryfcoj(50)])
        {
        }
    }

    internal class LitDecode : Decode
    {
        internal LitDecode()
            : base(new int[ofoxdg.ryfcoj(1705)])
        {
        }
    }

    internal class LowDistDecode : Decode
    {
        internal LowDistDecode()
            : base(new int[ofoxdg.ryfcoj(81)])
        {
        }
    }

    internal class MultDecode : Decode
    {
        internal MultDecode()
            : base(new int[ofoxdg.ryfcoj(16)])
        {
        }
    }

    internal class RepDecode : Decode
    {
        internal RepDecode()
            : base(new int[ofoxdg.ryfcoj(89)])
        {
        }
    }

    internal partial class PpmdProperties
    {
        private int allocatorSize;

        internal ofouct Allocator;

        private readonly int modelOrder;

        /// <summary>
        /// The version field is readonly and set here, before any constructor body runs. The
        /// AllocatorSize setter compares against this same expression to decide whether to set up
        /// the allocator.
        /// </summary>
        private readonly int version = ofoxdg.ryfcoj(7);

        private readonly int restorationMethod;

        /// <summary>
        /// Both public constructors chain down to a three-argument constructor. The default one
        /// supplies an allocator size and a model order, and the two-argument one adds a
        /// restoration method.
        /// </summary>
        public PpmdProperties()
            : this(ofoxdg.ryfcoj(756), ofoxdg.ryfcoj(30))
        {
        }

        public PpmdProperties(int allocatorSize, int modelOrder)
            : this(allocatorSize, modelOrder, ofoxdg.ryfcoj(0))
        {
        }

        public int AllocatorSize
        {
            get
            {
                return allocatorSize;
            }
            set
            {
                allocatorSize = value;
                // Past this check, the stored size is kept but no allocator is created or resized
                // unless Version equals the expression it was initialized from.
                if (Version != ofoxdg.ryfcoj(7))
                {
                    return;
                }
                // Allocator is created on first use and reused on later sets. The same instance
                // receives each new size through dtdqid.
                if (!(Allocator != null))
                {
                    Allocator = new ofouct();
                }
                Allocator.dtdqid(allocatorSize);
            }
        }

        public byte[] Properties
        {
            get
            {
                // Minus binds tighter than shift, so the middle term is ((AllocatorSize >> a) - 1)
                // << b rather than a shift of the subtraction. The three terms are summed and cast
                // to ushort, which keeps only the low 16 bits. The result is then handed to ykyxcd
                // to produce the bytes.
                return ofouaq.hdipxx.ykyxcd((ushort)(ModelOrder - ofoxdg.ryfcoj(1) + ((AllocatorSize >> ofoxdg.ryfcoj(41)) - ofoxdg.ryfcoj(1) << ofoxdg.ryfcoj(8)) + ((int)(ushort)RestorationMethod << ofoxdg.ryfcoj(78))));
            }
        }

        public int ModelOrder
        {
            get
            {
                return modelOrder;
            }
        }

        public int Version
        {
            get
            {
                return version;
            }
        }

        /// <summary>
        /// RestorationMethod is internal and read-only here. It feeds the packed Properties value
        /// alongside ModelOrder and AllocatorSize.
        /// </summary>
        internal int RestorationMethod
        {
            get
            {
                return restorationMethod;
            }
        }
    }
}
