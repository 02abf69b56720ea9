/*
 * Byte constants pairing small kind values with single-bit flags, plus a shared static byte table.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    internal sealed class InstructionFlags
    {
        public const byte None = 0;

        public const byte Kind1 = 1;

        public const byte Kind2 = 2;

        public const byte Kind3 = 3;

        public const byte Kind4 = 4;

        /// <summary>
        /// Kinds 1–4 fit within the low three bits, so these higher bits can be OR'd onto a kind
        /// without overlap.
        /// </summary>
        public const byte Bit3 = 8;

        public const byte Bit4 = 16;

        public const byte Bit5 = 32;

        public const byte Bit6 = 64;

        public static byte[] Table;
    }
}
