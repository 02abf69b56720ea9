/*
 * Produces pseudo-random byte arrays from one shared Rc4 stream, keyed once with a seed from
 * RandomNumberGenerator. GetIv applies the cipher to a zeroed array, and XOR with zero leaves the
 * raw keystream, so successive calls return successive stretches of it.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal static class IvGenerator
    {
        private static readonly Rc4 generator;

        static IvGenerator()
        {
            IvGenerator.generator = new Rc4();
            byte[] seed = new byte[vswqqf.ymnhmm(8)];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(seed);
            }
            IvGenerator.generator.SetKey(seed);
        }

        public static byte[] GetIv() => IvGenerator.GetIv(vswqqf.ymnhmm(37));

        public static byte[] GetIv(int length)
        {
            byte[] iv = new byte[length];
            // The Rc4 state changes with every byte, so concurrent calls must not interleave.
            lock (IvGenerator.generator)
            {
                IvGenerator.generator.Apply(iv);
            }
            return iv;
        }
    }
}
