/*
 * Holds reader state in public mutable fields with no methods of its own, so the code using an
 * instance makes every update.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BitReaderState
    {
        public int Value1;

        public int Value2;

        public int Value3;

        public int Value4;

        public int Value5;

        public int Value6;

        public int Value7;

        public int Value8;

        public int Value9;

        public int Value10;

        /// <summary>
        /// Length comes from curcik.emplcv(59) for each new instance; readonly pins the array
        /// reference, not its elements.
        /// </summary>
        public readonly uint[] Buffer = new uint[curcik.emplcv(59)];

        public uint BitBuffer;

        public int BitCount;

        public BitReaderState()
        {

        }
    }
}
