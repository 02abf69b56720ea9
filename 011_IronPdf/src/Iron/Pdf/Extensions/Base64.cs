/*
 * Turns strings into short fixed-length fingerprints. Each function starts a ulong accumulator
 * from a MagicNumber constant, adds each character code, multiplies by another constant, and some
 * mix in elements of the seed array. The result is rendered either as Base32 text of the eight
 * BitConverter bytes, whose order follows machine endianness, or through ulong.ToString. A
 * StringTank suffix is appended before Substring, so a short rendering still has enough characters
 * to cut to the fixed length. Checksum instead returns an int.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class Base64
    {
        public static string HashWithSeed(string id, int[] seed)
        {
            ulong checksum = (ulong)MagicNumber.GetInt64(0);
            for (int i = 0; i < id.Length; i++)
            {
                checksum += id[i];
                checksum *= (ulong)MagicNumber.GetInt64(1);
            }

            // The seed is applied once, after the loop, by XOR with seed[1], so seed must hold at
            // least two elements.
            var output = Base32.ToBase32String(BitConverter.GetBytes(checksum ^ (ulong)seed[MagicNumber.One]));
            return (output + StringTank.Get(176194)).Substring(0, MagicNumber.GetInt32(10));
        }

        public static string Hash(string data)
        {
            ulong checksum = (ulong)MagicNumber.GetInt64(2);
            for (int i = 0; i < data.Length; i++)
            {
                // Hash walks the string from its last character to its first.
                checksum += data[data.Length - 1 - i];
                checksum *= (ulong)MagicNumber.GetInt64(3);
            }

            var output = Base32.ToBase32String(BitConverter.GetBytes(checksum));
            return (output + StringTank.Get(176306)).Substring(0, MagicNumber.GetInt32(10));
        }


        public static string NumericHash(string data)
        {
            ulong checksum = (ulong)MagicNumber.GetInt64(4);
            for (int i = 0; i < data.Length; i++)
            {
                checksum += data[i];
                checksum *= (ulong)MagicNumber.GetInt64(5);
            }

            var text = checksum.ToString(StringTank.Get(176301));
            return (text + StringTank.Get(176280)).Substring(0, MagicNumber.GetInt32(39));
        }

        public static string NumericHashWithSeed(string data, int[] seed)
        {
            // The seed element index comes from MagicNumber, so seed must be at least that long.
            var checksum = (ulong)MagicNumber.GetInt64(6) + (ulong) seed[MagicNumber.GetInt32(4)];
            for (int i = 0; i < data.Length; i++)
            {
                checksum += data[i];
                checksum *= (ulong)MagicNumber.GetInt64(7);
            }

            var text = checksum.ToString(StringTank.Get(176368));
            return (text + StringTank.Get(176358)).Substring(0, MagicNumber.GetInt32(78));
        }

        public static string RepeatedSeedHash(string data, int[] seed)
        {
            ulong checksum = (ulong)MagicNumber.GetInt64(8);
            for (var i = 0; i < data.Length; i++)
            {
                // seed[0] is added before every character, so the seed affects each step, not just
                // the start.
                checksum += (ulong) seed[0];
                checksum += data[i];
                checksum *= (ulong)MagicNumber.GetInt64(9);
            }

            var output = Base32.ToBase32String(BitConverter.GetBytes(checksum));
            return (output + StringTank.Get(176337)).Substring(0, MagicNumber.GetInt32(10));
        }

        public static string OffsetSeedHash(string data, int[] seed)
        {
            // The seed enters only the starting value here, as seed[MagicNumber index] minus
            // seed[0], cast to ulong.
            var checksum = (ulong)MagicNumber.GetInt64(6) + (ulong) seed[MagicNumber.GetInt32(4)] - (ulong) seed[0];
            for (int i = 0; i < data.Length; i++)
            {
                checksum += data[i];
                checksum *= (ulong)MagicNumber.GetInt64(10);
            }

            var output = Base32.ToBase32String(BitConverter.GetBytes(checksum));
            return (output + StringTank.Get(176329)).Substring(0, MagicNumber.GetInt32(10));
        }

        public static int Checksum(string data, int[] seed)
        {
            ulong checksum = (ulong)MagicNumber.GetInt64(11);
            for (int i = 0; i < data.Length; i++)
            {
                // Indexes where i % seed[1] == 0 are skipped by stepping i once more before
                // reading. Example with seed[1] = 3 and length 5: i=0 becomes 1 and reads data[3];
                // i=2 reads data[2]; i=3 becomes 4 and reads data[0]; the loop then ends.
                i += i % seed[1] == 0 ? 1 : 0;
                checksum += data[data.Length - 1 - i];
                checksum *= (ulong)MagicNumber.GetInt64(12);
            }

            // The cast keeps the low 32 bits of the accumulator before the absolute value is
            // taken.
            return Math.Abs((int) checksum);
        }
    }
}
