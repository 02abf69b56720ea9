/*
 * Wraps a byte buffer and a caller-given length, exposes both read-only, and routes decoding into
 * a target through one of two Decode overloads picked by a computed switch value.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class RasterImageData : pwwetz
    {
        private readonly byte[] data;

        /// <summary>
        /// Stored as passed; nothing here checks it against data.Length.
        /// </summary>
        private readonly int size;

        internal int PaletteOffset;

        internal bool Flag;

        internal int PixelOffset;

        public RasterImageData(byte[] data, int size)
        {
            // Keeps the caller's array reference, so later changes to that array show through
            // Data.
            this.data = data;
            this.size = size;
        }

        internal void Decode(pwwexb target)
        {
            // Results 0 through 4 select an overload; any other result throws
            // NotSupportedException.
            switch ((int)aqpwhz.boovli.lamozd - pwweyq.fcnweh(2))
            {
                // Cases 4 and 3 use the three-argument overload, whose flag is true when the call
                // result is nonzero.
                case 4:
                    Decode(pwweyq.fcnweh(6), pwweyq.fcnweh(7), pwweyq.fcnweh(1) != 0, target);
                    break;

                case 3:
                    Decode(pwweyq.fcnweh(2), pwweyq.fcnweh(7), pwweyq.fcnweh(0) != 0, target);
                    break;

                // Cases 2, 1 and 0 pass one value only.
                case 2:
                    Decode(pwweyq.fcnweh(7), target);
                    break;

                case 1:
                    Decode(pwweyq.fcnweh(2), target);
                    break;

                case 0:
                    Decode(pwweyq.fcnweh(1), target);
                    break;

                default:
                    throw new NotSupportedException();
            }
        }

        public byte[] Data
        {
            get { return data; }
        }

        public int Size
        {
            get
            {
                return size;
            }
        }
    }
}
