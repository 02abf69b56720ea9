/*
 * Fills new byte arrays from one shared cryptographic random number generator.
 */
namespace IronPdf.Extensions {
internal static class RandomByteGenerator {
 private static readonly Rc4Cipher cipher;
 private static readonly System.Security.Cryptography.RandomNumberGenerator random
  = System.Security.Cryptography.RandomNumberGenerator.Create();

 public static byte[] Generate()
 => Generate(oqlkwl.mkhgyn(35));

 public static byte[] Generate(int length) {
  byte[] bytes = new byte[length];
  // The lock serializes use of the single shared generator across threads.
  lock (random) {
   random.GetBytes(bytes);
  }
  return bytes;
 }
}

}
