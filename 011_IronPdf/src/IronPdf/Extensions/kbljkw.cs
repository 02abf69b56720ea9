/*
 * Fills an image-data object from a packed image source. kbljkw.tiwlyr takes the base class's
 * fitywl, casts it to kbljky, creates a kbljkx bound to fitywk, and has the packer fill it before
 * returning it. kbljkx holds each byte buffer next to a separate length field. kbljky picks how to
 * fill those buffers from a format read from static state, not from its own fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljkw : kbljht
    {
        public kbljkw(kbljhr renderSet, kbljky xImage, kbliyz reader) : base(renderSet, xImage, reader)
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException whenever fitywl holds anything other than a kbljky,
        /// so this subclass only works with a packer of that type.
        /// </summary>
        internal override kbljhw tiwlyr()
        {
            var packer = (kbljky)fitywl;
            var imgData = new kbljkx(fitywk);
            packer.FillImageData(imgData);
            return imgData;
        }
    }

    #region Data
    /// <summary>
    /// Each buffer's length is a separate property set on its own, and nothing here keeps it in
    /// step with the array's own Length.
    /// </summary>
    internal class kbljkx : kbljhw
    {
        private byte[] _Alpha;
        private int _AlphaLength;
        private byte[] _Mask;
        private int _MaskLength;
        private byte[] _Data;
        private byte[] _FaxData;
        private int _DataLength;
        private Int32 _FaxDataLength;
        private byte[] _PaletteData;
        private int _PaletteDataLength;

        internal readonly kbliyz Document;

        public int Bitonal;
        public bool IsGray;
        public Int32 K;
        public bool SegmentedColorMask;
        /// <summary>
        /// Leaves Document null. Only the reader-taking constructor sets it, and because it is
        /// readonly it cannot be set afterwards.
        /// </summary>
        private kbljkx()
        {
        }

        internal kbljkx(kbliyz reader)
        {
            Document = reader;
        }

        public byte[] Alpha
        {
            get
            {
                return _Alpha;
            }

            internal set
            {
                _Alpha = value;
            }
        }

        public int AlphaLength
        {
            get
            {
                return _AlphaLength;
            }

            internal set
            {
                _AlphaLength = value;
            }
        }

        public byte[] Mask
        {
            get
            {
                return _Mask;
            }

            internal set
            {
                _Mask = value;
            }
        }

        public int MaskLength
        {
            get
            {
                return _MaskLength;
            }

            internal set
            {
                _MaskLength = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return _Data;
            }

            internal set
            {
                _Data = value;
            }
        }

        public byte[] FaxData
        {
            get
            {
                return _FaxData;
            }

            internal set
            {
                _FaxData = value;
            }
        }

        public int DataLength
        {
            get
            {
                return _DataLength;
            }

            internal set
            {
                _DataLength = value;
            }
        }

        public Int32 FaxDataLength
        {
            get
            {
                return _FaxDataLength;
            }

            internal set
            {
                _FaxDataLength = value;
            }
        }

        /// <summary>
        /// Unlike the other buffers, the palette properties have public setters, so code outside
        /// the assembly can replace them.
        /// </summary>
        public byte[] PaletteData
        {
            get
            {
                return _PaletteData;
            }

            set
            {
                _PaletteData = value;
            }
        }

        public int PaletteDataLength
        {
            get
            {
                return _PaletteDataLength;
            }

            set
            {
                _PaletteDataLength = value;
            }
        }
    }
    #endregion
    internal partial class kbljky : kbljhv
    {
        /// <summary>
        /// The array is stored by reference, so later changes the caller makes to it show through
        /// Data. The length is not checked against data.Length.
        /// </summary>
        private readonly byte[] _Data;
        private readonly int _Length;
        internal Int32 PaletteOffset;
        internal bool Flipped;
        internal Int32 DataOffset;

        public kbljky(byte[] data, int length)
        {
            _Data = data;
            _Length = length;
        }

        internal void FillImageData(kbljkx imgData)
        {
            // The format comes from static state rather than from this instance, so every packer
            // takes the same branch while that state is unchanged.
            kbljhu.rtjjpy format = qtlpnu.tqvegi.thyqqk;
            // Subtracting ohbdnm(2) maps the format onto case indexes 0 to 4. For example, a
            // format equal to ohbdnm(2) + 3 runs case 3, and any result outside 0 to 4 throws
            // NotSupportedException.
            switch ((int)format - kbljmm.ohbdnm(2))
            {
                case 4:
                    // Cases 4 and 3 call the overload that takes two values plus a flag from a
                    // nonzero test. Cases 2 to 0 pass a single value.
                    nqsljt(kbljmm.ohbdnm(6), kbljmm.ohbdnm(7), kbljmm.ohbdnm(1) != 0, imgData);
                    break;
                case 3:
                    nqsljt(kbljmm.ohbdnm(2), kbljmm.ohbdnm(7), kbljmm.ohbdnm(0) != 0, imgData);
                    break;
                case 2:
                    nqsljt(kbljmm.ohbdnm(7), imgData);
                    break;
                case 1:
                    nqsljt(kbljmm.ohbdnm(2), imgData);
                    break;
                case 0:
                    nqsljt(kbljmm.ohbdnm(1), imgData);
                    break;
                default: throw new NotSupportedException();
            }
        }
        public byte[] Data { get { return _Data; } }
        public int Length { get { return _Length; } }
    }
}
