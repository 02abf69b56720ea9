/*
 * Runs WMI queries through System.Management and either joins chosen properties of each returned
 * object into one string or copies every non-null property into a dictionary per object. A
 * separate seeded hasher turns a byte range into two 64-bit accumulators that can be read back as
 * bytes or as a Guid. The hasher's methods share per-instance state: gfaipn validates the range,
 * ComputeHash overwrites hash1 and hash2, and gykglr then copies them out, so a result always
 * reflects the most recent gfaipn call. seyqjj supplies the word read and the shift combination
 * the hasher uses.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Management;
    using System.Text;
    
    internal static class seyqjh {
        /// <summary>
        /// Returns one string per WMI object, built from propertyNames in order; null properties
        /// are skipped, and an empty propertyNames array yields an empty string per object. A null
        /// argument throws before any WMI work starts.
        /// </summary>
        public static string[] oemvfj(string query, params string[] propertyNames) {
            if (query == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62617), seyvvw.vgnykc(1250)));
            }
            if (propertyNames == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58334), seyvvw.vgnykc(1553)));
            }

            List<string> results = new List<string>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            {
                using (ManagementObjectCollection collection = searcher.Get())
                {
                    using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = collection.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            ManagementObject item = (ManagementObject) enumerator.Current;
                            // If reading a property throws ManagementException, the whole object
                            // is dropped, because results.Add sits inside the try.
                            try
                            {
                                StringBuilder line = new StringBuilder();
                                for (int index = seyvvw.vgnykc(0); index < propertyNames.Length; index += seyvvw.vgnykc(1))
                                {
                                    object value = item[propertyNames[index]];
                                    if (value == null)
                                    {
                                        continue;
                                    }

                                    string text = value.ToString();
                                    // The separator test uses the position in propertyNames, not
                                    // whether anything was appended yet. With names A,B where A is
                                    // null and B is "x", the line becomes separator+"x".
                                    if (index > seyvvw.vgnykc(0) && text.Length > seyvvw.vgnykc(0))
                                    {
                                        line.Append(seyqsz.gukloc(seyvvz.vgnykm("", 62987), seyvvw.vgnykc(1554)));
                                    }
                                    line.Append(text);
                                }
                                results.Add(line.ToString());
                            }
                            catch (ManagementException)
                            {
                            }
                        }
                    }
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Materialises every result into a list before returning, so the query runs fully here
        /// even though the return type is IEnumerable.
        /// </summary>
        public static IEnumerable<Dictionary<string, object>> oemvfk(string query) {
            if (query == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61314), seyvvw.vgnykc(1555)));
            }

            List<Dictionary<string, object>> results = new List<Dictionary<string, object>>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            {
                using (ManagementObjectCollection collection = searcher.Get())
                {
                    using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = collection.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            ManagementObject item = (ManagementObject) enumerator.Current;
                            Dictionary<string, object> properties = new Dictionary<string, object>();
                            // Unlike oemvfj, the dictionary is added even after a
                            // ManagementException, so an object may contribute only the properties
                            // read before the failure.
                            try
                            {
                                foreach (PropertyData property in item.Properties)
                                {
                                    object value = property.Value;
                                    if (value != null)
                                    {
                                        properties.Add(property.Name, value);
                                    }
                                }
                            }
                            catch (ManagementException)
                            {
                            }
                            results.Add(properties);
                        }
                    }
                }
            }
            return results;
        }
    }
    
    internal sealed class seyqji 
    {
        private static ulong firstMultiplier = (ulong) seyvvw.vgnykd(3);
        private static ulong secondMultiplier = (ulong) seyvvw.vgnykd(4);
        /// <summary>
        /// The starting value of both accumulators; equal seeds and equal input give equal hashes,
        /// so results are comparable only between instances built with the same seed.
        /// </summary>
        private uint seed;
        private ulong hash1;
        private ulong hash2;

        /// <summary>
        /// Copies hash1 then hash2 into the result array, each as BitConverter bytes in platform
        /// byte order; before any hash is computed both words are zero.
        /// </summary>
        public byte[] gykglr {
            get {
                byte[] result = new byte[seyvvw.vgnykc(37)];
                Array.Copy(BitConverter.GetBytes(hash1), seyvvw.vgnykc(0), result, seyvvw.vgnykc(0), seyvvw.vgnykc(8));
                Array.Copy(BitConverter.GetBytes(hash2), seyvvw.vgnykc(0), result, seyvvw.vgnykc(8), seyvvw.vgnykc(8));
                return result;
            }
        }

        /// <summary>
        /// Seeds from System.Random, so each instance built this way hashes the same data
        /// differently.
        /// </summary>
        public seyqji() {
            Random random = new Random();
            byte[] bytes = new byte[seyvvw.vgnykc(2)];
            random.NextBytes(bytes);
            seed = (uint) BitConverter.ToInt32(bytes, seyvvw.vgnykc(0));
        }

        public seyqji(int seedValue) {
            // The int-to-uint cast keeps the bit pattern in an unchecked context, so -1 becomes
            // 4294967295.
            seed = (uint) seedValue;
        }

        public byte[] gfaipn(byte[] data, int offset, int count) {
            if (data == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63477), seyvvw.vgnykc(1556)));
            }
            if (offset < seyvvw.vgnykc(0))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count < seyvvw.vgnykc(0) || count > data.Length)
            {
                throw new ArgumentException();
            }
            // Written as a subtraction so offset + count never has to be computed and cannot
            // overflow. With Length 10, count 4 and offset 7, 10 - 4 = 6 < 7, so the call throws.
            if (data.Length - count < offset)
            {
                throw new ArgumentException();
            }
            ComputeHash(data, offset, count);
            return gykglr;
        }

        /// <summary>
        /// new Guid(byte[]) throws ArgumentException unless the array it receives holds exactly 16
        /// bytes.
        /// </summary>
        public Guid gfaipo() { return new Guid(gykglr); }

        /// <summary>
        /// Both accumulators restart from seed on every call, so no earlier input leaks into the
        /// result.
        /// </summary>
        private void ComputeHash(byte[] data, int offset, int length) {
            int blockCount = length / seyvvw.vgnykc(37);
            hash1 = seed;
            hash2 = seed;

            for (int block = seyvvw.vgnykc(0); block < blockCount; block += seyvvw.vgnykc(1))
            {
                // Each block supplies two words read at consecutive word positions, one per
                // accumulator lane.
                ulong first = seyqjj.coaceq(data, offset + seyvvw.vgnykc(8) * (seyvvw.vgnykc(6) * block));
                ulong second = seyqjj.coaceq(data, offset + seyvvw.vgnykc(8) * (seyvvw.vgnykc(6) * block + seyvvw.vgnykc(1)));

                first *= firstMultiplier;
                first = seyqjj.coacep(first, seyvvw.vgnykc(89));
                first *= secondMultiplier;
                // Each lane is folded in, rotated, then added to the other lane, so hash2's update
                // below already sees the new hash1; reordering these steps changes every output.
                hash1 ^= first;
                hash1 = seyqjj.coacep(hash1, seyvvw.vgnykc(85));
                hash1 += hash2;
                hash1 = hash1 * (ulong) seyvvw.vgnykc(29) + (ulong) seyvvw.vgnykc(1558);

                second *= secondMultiplier;
                second = seyqjj.coacep(second, seyvvw.vgnykc(50));
                second *= firstMultiplier;
                hash2 ^= second;
                hash2 = seyqjj.coacep(hash2, seyvvw.vgnykc(89));
                hash2 += hash1;
                hash2 = hash2 * (ulong) seyvvw.vgnykc(29) + (ulong) seyvvw.vgnykc(1557);
            }

            int tail = offset + blockCount * seyvvw.vgnykc(37);
            ulong low = (ulong) seyvvw.vgnykc(0);
            ulong high = (ulong) seyvvw.vgnykc(0);
            // The masked length gives how many bytes lie past the last full block.
            int remaining = length & seyvvw.vgnykc(44);

            // The cascading ifs act like a fall-through switch: every byte at or below the
            // remaining count is XORed in at its own shift. With remaining 10, high takes two
            // bytes and every low branch also runs, so low takes eight.
            if (remaining >= 9)
            {
                if (remaining >= 15) high ^= (ulong) data[tail + seyvvw.vgnykc(75)] << seyvvw.vgnykc(98);
                if (remaining >= 14) high ^= (ulong) data[tail + seyvvw.vgnykc(74)] << seyvvw.vgnykc(94);
                if (remaining >= 13) high ^= (ulong) data[tail + seyvvw.vgnykc(73)] << seyvvw.vgnykc(38);
                if (remaining >= 12) high ^= (ulong) data[tail + seyvvw.vgnykc(4)] << seyvvw.vgnykc(82);
                if (remaining >= 11) high ^= (ulong) data[tail + seyvvw.vgnykc(17)] << seyvvw.vgnykc(37);
                if (remaining >= 10) high ^= (ulong) data[tail + seyvvw.vgnykc(34)] << seyvvw.vgnykc(8);
                high ^= data[tail + seyvvw.vgnykc(8)];

                high *= secondMultiplier;
                high = seyqjj.coacep(high, seyvvw.vgnykc(50));
                high *= firstMultiplier;
                hash2 ^= high;
            }

            if (remaining >= 1)
            {
                if (remaining >= 8) low ^= (ulong) data[tail + seyvvw.vgnykc(35)] << seyvvw.vgnykc(106);
                if (remaining >= 7) low ^= (ulong) data[tail + seyvvw.vgnykc(5)] << seyvvw.vgnykc(98);
                if (remaining >= 6) low ^= (ulong) data[tail + seyvvw.vgnykc(29)] << seyvvw.vgnykc(94);
                if (remaining >= 5) low ^= (ulong) data[tail + seyvvw.vgnykc(2)] << seyvvw.vgnykc(38);
                if (remaining >= 4) low ^= (ulong) data[tail + seyvvw.vgnykc(7)] << seyvvw.vgnykc(82);
                if (remaining >= 3) low ^= (ulong) data[tail + seyvvw.vgnykc(6)] << seyvvw.vgnykc(37);
                if (remaining >= 2) low ^= (ulong) data[tail + seyvvw.vgnykc(1)] << seyvvw.vgnykc(8);
                low ^= data[tail];

                low *= firstMultiplier;
                low = seyqjj.coacep(low, seyvvw.vgnykc(89));
                low *= secondMultiplier;
                hash1 ^= low;
            }

            // Mixing in the length separates inputs whose content matches but whose length
            // differs, such as trailing zero bytes.
            hash1 ^= (ulong) length;
            hash2 ^= (ulong) length;
            hash1 += hash2;
            hash2 += hash1;
            hash1 = Mix(hash1);
            hash2 = Mix(hash2);
            hash1 += hash2;
            hash2 += hash1;
        }

        /// <summary>
        /// Alternating xor-shifts and multiplications spread each input bit across the whole word.
        /// </summary>
        private static ulong Mix(ulong value) {
            value ^= value >> seyvvw.vgnykc(50);
            value *= (ulong) seyvvw.vgnykd(1);
            value ^= value >> seyvvw.vgnykc(50);
            value *= (ulong) seyvvw.vgnykd(2);
            value ^= value >> seyvvw.vgnykc(50);
            return value;
        }
    }

    internal static class seyqjj
    {
        /// <summary>
        /// Combines a left shift by bits with a right shift by the complementary count, both
        /// masked, so bits pushed out of one end re-enter at the other.
        /// </summary>
        public static ulong coacep(ulong value, int bits) {
            return value << (bits & seyvvw.vgnykc(110)) | value >> (seyvvw.vgnykc(60) - bits & seyvvw.vgnykc(110));
        }

        /// <summary>
        /// Reads eight bytes starting at offset in platform byte order; BitConverter throws if
        /// fewer than eight bytes remain.
        /// </summary>
        public static ulong coaceq(byte[] data, int offset) {
            return BitConverter.ToUInt64(data, offset);
        }
    }
}
