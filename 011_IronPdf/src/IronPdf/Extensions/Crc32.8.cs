/*
 * Builds a static lookup table once, in the static constructor. Each entry is its own index passed
 * through eight shift-right steps, with a constant XORed in whenever the low bit was set.
 */
namespace IronPdf.Extensions
{
    internal sealed class Crc32
    {
        public static readonly uint[] Table;

        /// <summary>
        /// Running value for each instance, starting with all 32 bits set.
        /// </summary>
        private uint crc = uint.MaxValue;

        static Crc32()
        {
            Table = new uint[ywnjqh.llstbb(19)];
            for (uint index = (uint)ywnjqh.llstbb(0); index < (uint)ywnjqh.llstbb(19); index += (uint)ywnjqh.llstbb(1))
            {
                uint value = index;
                for (int bit = ywnjqh.llstbb(0); bit < ywnjqh.llstbb(8); bit += ywnjqh.llstbb(1))
                {
                    if ((value & (uint)ywnjqh.llstbb(1)) != 0)
                    {
                        // Shift binds tighter than XOR, so the value is shifted first and then
                        // XORed with the constant.
                        value = value >> ywnjqh.llstbb(1) ^ (uint)ywnjqh.llstbb(266);
                    }
                    else
                    {
                        value >>= ywnjqh.llstbb(1);
                    }
                }
                Table[index] = value;
            }
        }
    }
}
