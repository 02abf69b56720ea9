/*
 * Groups ten integer parameters, a register array, flags and a mode into one mutable object with
 * no methods.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.CompilerServices;

    internal sealed class ProcessingState
    {
        public int Parameter1;

        public int Parameter2;

        public int Parameter3;

        public int Parameter4;

        public int Parameter5;

        public int Parameter6;

        public int Parameter7;

        public int Parameter8;

        public int Parameter9;

        public int Parameter10;

        /// <summary>
        /// Only the array reference is fixed; callers may change its elements.
        /// </summary>
        public readonly uint[] Registers = new uint[ConstantPool.Get(4)];

        public uint Flags;

        public int Mode;
    }
}
