/*
 * Computes a table-driven CRC checksum of a byte array. The Compute overloads fill in a default
 * seed and polynomial, and BuildTable turns the polynomial into a lookup table. Update then folds
 * each byte into a running register, and Compute complements that register before returning it.
 * The table for one particular polynomial value is cached in a static field and reused across
 * calls.
 */
namespace IronPdf.Extensions
{
    internal static class Crc32
    {
        public const uint DefaultPolynomial = 0xEDB88320;
        public const uint DefaultSeed = 0xFFFFFFFF;

        /// <summary>
        /// Null until BuildTable first runs with the polynomial value it tests for; after that it
        /// is reused by every later call with that value.
        /// </summary>
        private static uint[] defaultTable;

        public static uint Compute(byte[] buffer)
        {
            return Compute(DefaultSeed, buffer);
        }

        public static uint Compute(uint seed,
            byte[] buffer)
        {
            return Compute((uint)lvmxrj.dykfqh(2101), seed, buffer);
        }

        public static uint Compute(
            uint polynomial, 
            uint seed,
            byte[] buffer)
        {
            // Update starts at index 0 and runs over buffer.Length bytes. The final complement is
            // applied here, so the seed passed in is the register's raw starting value.
            return ~Update(
                BuildTable(polynomial), 
                seed, 
                buffer, 
                lvmxrj.dykfqh(0), 
                buffer.Length);
        }

        private static uint[] BuildTable(uint polynomial)
        {
            // Only that one polynomial value is cached, so any other polynomial gets a fresh table
            // on every call.
            if (defaultTable != null &&
                (int)polynomial == lvmxrj.dykfqh(2101))
                return defaultTable;
            var table = new uint[lvmxrj.dykfqh(15)];
            for (var i = lvmxrj.dykfqh(0);
                i < table.Length;
                i += lvmxrj.dykfqh(1))
            {
                var entry = (uint)i;
                for (var bit = lvmxrj.dykfqh(0);
                    bit < lvmxrj.dykfqh(2);
                    bit += lvmxrj.dykfqh(1))
                    if (((int)entry & lvmxrj.dykfqh(1)) == lvmxrj.dykfqh(1))
                        entry = ((entry >> lvmxrj.dykfqh(1)) ^ polynomial);
                    else
                        entry >>= lvmxrj.dykfqh(1);
                table[i] = entry;
            }

            if ((int)polynomial == lvmxrj.dykfqh(2101))
                defaultTable = table;
            return table;
        }

        private static uint Update(
            uint[] table,
            uint seed,
            System.Collections.Generic.IList<byte> buffer,
            int start,
            int size)
        {
            var crc = seed;
            for (var i = start;
                i < size - start;
                i += lvmxrj.dykfqh(1))
            {
                // The register is shifted right and XORed with the table entry indexed by the
                // current byte combined with the masked low bits of the register.
                crc = (crc >> lvmxrj.dykfqh(2)) ^
                       table[
                           buffer[i] ^ ((int)crc &
                           lvmxrj.dykfqh(25))
                       ];
            }

            return crc;
        }
    }
}
