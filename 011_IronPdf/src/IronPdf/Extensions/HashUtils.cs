/*
 * Hashes a string by XOR-ing each UTF-16 character into a seeded 32-bit value and then multiplying
 * by 309; null gives 0.
 */
namespace IronPdf.Extensions
{
    internal sealed class HashUtils
    {
        internal static uint GetHashCode(string input)
        {
            if (input == null)
                return 0;

            var hashcode = (uint) 0x811C9DC5;
            for (var i = 0; i < input.Length; i++)
            {
                hashcode = (input[i] ^ hashcode) * 309;
            }

            return hashcode;
        }
    }
}
