/*
 * Decodes strings by XORing each character with a byte from a 16-byte key, which a lazily created
 * singleton loads from an embedded manifest resource; that resource's name is itself built by
 * XORing a short character array with a constant.
 */
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
  internal sealed class ctcrsw
  {
    public static string rxbajm(string sec, int a)
    {
      return ctcrsw.Decryptor.Instance.Decrypt(sec, a);
    }

    public static string rxbajm()
    {
      char[] charArray = "65\u001134".ToCharArray();
      for (int index = charArray.Length - 1; index >= 0; --index)
        charArray[index] = (char) (charArray[index] ^ unchecked (-(404175746 ^ -404175866)));
      return new string(charArray);
    }

    private delegate string ResourceNameProvider();

    private sealed class Decryptor
    {
      /// <summary>
      /// Declared before Instance because static initializers run in textual order, and the
      /// constructor calls this delegate.
      /// </summary>
      private static readonly ctcrsw.ResourceNameProvider resourceName = new ctcrsw.ResourceNameProvider(ctcrsw.rxbajm);
      public static readonly ctcrsw.Decryptor Instance = new ctcrsw.Decryptor();
      private byte[] key;

      static Decryptor()
      {
      }

      private Decryptor()
      {
        Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ctcrsw.Decryptor.resourceName());
        // If the resource is missing, key stays null and any later Decrypt of a non-empty string
        // throws.
        if (manifestResourceStream == null)
          return;
        this.key = new byte[16];
        manifestResourceStream.Read(this.key, 0, this.key.Length);
      }

      public string Decrypt(string see, int a)
      {
        char[] charArray = see.ToCharArray();
        for (int index = charArray.Length - 1; index >= 0; --index)
          charArray[index] = (char) (charArray[index] ^ (this.key[a & 15] | a));
        return new string(charArray);
      }
    }
  }
}
