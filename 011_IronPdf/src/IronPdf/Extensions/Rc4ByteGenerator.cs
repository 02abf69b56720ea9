/*
 * Hands out RC4 keystream bytes from one shared cipher by encrypting a zero-filled array, so the
 * output is the keystream itself.
 */
namespace IronPdf.Extensions
{
    // factory for obtaining Rc4 cipher data
    internal static class Rc4ByteGenerator
    {
        private static readonly Rc4Cipher cipher = new Rc4Cipher();

        public static byte[] NextBytes()
        {
            return Rc4ByteGenerator.NextBytes(curcik.emplcv(35));
        }

        public static byte[] NextBytes(int count)
        {
            byte[] numArray = new byte[count];
            byte[] bytes = numArray;
            // The lock guards the shared cipher, whose state advances with every call.
            lock (Rc4ByteGenerator.cipher)
                Rc4ByteGenerator.cipher.Encrypt(bytes);
            return numArray;
        }
    }
}
