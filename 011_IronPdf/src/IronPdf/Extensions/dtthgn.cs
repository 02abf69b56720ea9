/*
 * Updates an Adler-32 checksum with count bytes from buffer starting at offset. low sums the bytes
 * and high sums the running low, both reduced modulo 65521, and the result packs high above low.
 * Callers start from 1 and feed each result back in; from 1, the byte "a" (97) gives low 98 and
 * high 98, packed as 0x00620062.
 */
namespace IronPdf.Extensions {
    internal sealed class dtthgn {
        private const int Modulus = 65521;
        /// <summary>
        /// 5552 is the longest run whose sums still fit in 32 bits before reduction.
        /// </summary>
        private const int MaxBlock = 5552;

        internal long Update(long checksum, byte[] buffer, int offset, int count) {
            if (buffer == null) {
                // A null buffer returns the initial value 1 and discards checksum.
                return 1;
            }
            long low = checksum & 0xFFFF;
            long high = (checksum >> 16) & 0xFFFF;
            while (count > 0) {
                int block = count < MaxBlock ? count : MaxBlock;
                count -= block;
                while (block >= 16) {
                    for (int i = 0; i < 16; i++) {
                        low += buffer[offset++] & 0xFF;
                        high += low;
                    }
                    block -= 16;
                }
                while (block != 0) {
                    low += buffer[offset++] & 0xFF;
                    high += low;
                    block--;
                }
                low %= Modulus;
                high %= Modulus;
            }
            return (high << 16) | low;
        }
    }
}
