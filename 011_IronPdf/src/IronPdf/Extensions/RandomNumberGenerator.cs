/*
 * Fills new byte arrays from one shared cryptographic random provider, reached only through the
 * static method.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class RandomNumberGenerator
    {
        private static readonly RNGCryptoServiceProvider RandomSource = new RNGCryptoServiceProvider();

        private RandomNumberGenerator()
        {
        }

        public static byte[] getRandomBytes(int length)
        {
            // A negative length throws; zero yields an empty array.
            var result = new byte[length];

            RandomSource.GetBytes(result);
            return result;
        }
    }
}
