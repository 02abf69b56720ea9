/*
 * Returns a new array of the requested length filled by the platform's cryptographic random number
 * generator; the private constructor leaves the static GetBytes as the only entry point.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System.Security.Cryptography;
    using System.Text;

    internal sealed class dquung
    {
        private dquung()
            : base()
        {
        }

        public static byte[] GetBytes(int length)
        {
            // A negative length throws OverflowException, and zero returns an empty array.
            byte[] bytes = new byte[length];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(bytes);
            }
            return bytes;
        }
    }
}
