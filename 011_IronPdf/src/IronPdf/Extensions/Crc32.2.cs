/*
 * Keeps a running table-driven CRC in a signed int. The value starts with all bits set, and the
 * checksum reported is its bitwise complement.
 */
namespace IronPdf.Extensions
{
    internal sealed class Crc32
    {
        /// <summary>
        /// Update indexes this table, so it must be filled before any call.
        /// </summary>
        public static int[] Table;
        internal int crcValue;
        public Crc32()
        {            Reset();
        }
        internal void Reset()
        {
            this.crcValue = -1;
        }
        internal int GetChecksum()
        {
            return ~this.crcValue;
        }
        internal int GetRawValue()
        {
            return this.crcValue;
        }
        /// <summary>
        /// Together with GetRawValue, this lets a caller save and restore an in-progress value
        /// without the final complement.
        /// </summary>
        internal void SetRawValue(int value)
        {
            this.crcValue = value;
        }
        internal void Update(int input)
        {
            // On an int, >> is arithmetic, so a negative running value can give a negative index,
            // which is moved into range before the lookup.
            var shifted = (this.crcValue >> curcik.emplcv(87)) ^ input;
            var index = shifted;
            if (index < curcik.emplcv(0))
            {
                index = curcik.emplcv(17) + index;
            }
            this.crcValue = (this.crcValue << curcik.emplcv(5)) ^ Table[index];
        }
    }
}
