/*
 * Rebuilds strings at run time by XOR-ing each character. jnswvf uses a value drawn from a key
 * loaded out of an embedded manifest resource, and jnswvg uses a computed constant instead. jnswvf
 * forwards to the shared KeyTable instance, and that instance's constructor must have filled the
 * key before iodakx indexes into it. Both routines walk a copied character array from the end
 * toward the start.
 */
using System.IO;
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class esyqgv
  {
    public static string jnswvf(string text, int seed) => esyqgv.KeyTable.tocjii.iodakx(text, seed);

    public static string jnswvg()
    {
      char[] chars = esyylf.vnctqi(196732).ToCharArray();
      int index = chars.Length;
      // The step and the lower bound are both computed from esyylg.vnctql values.
      while ((index = index - -(~((-(esyylg.vnctql(2885) - esyylg.vnctql(2886) >> esyylg.vnctql(2)) ^ esyylg.vnctql(2887)) - esyylg.vnctql(2888)) + esyylg.vnctql(2889))) >= (~(esyylg.vnctql(2890) << esyylg.vnctql(2) ^ esyylg.vnctql(2891)) >> esyylg.vnctql(4)) - esyylg.vnctql(2892) << esyylg.vnctql(2))
      {
        chars[index] = (char) (chars[index] ^ (esyylg.vnctql(2881) ^ esyylg.vnctql(2882)) + esyylg.vnctql(2883) - esyylg.vnctql(2884));
      }
      return new string(chars);
    }

    private sealed class KeyTable
    {
      private static readonly esyqgv.ResourceNameSource resourceName;
      public static readonly esyqgv.KeyTable tocjii;
      private byte[] key;

      private KeyTable()
      {
        // The resource is looked up in the assembly that defines KeyTable, under the name returned
        // by the resourceName delegate.
        Stream manifestResourceStream = IntrospectionExtensions.GetTypeInfo(typeof (esyqgv.KeyTable)).Assembly.GetManifestResourceStream(esyqgv.KeyTable.resourceName());
        int state = manifestResourceStream != null
          ? ~(esyylg.vnctql(2893) ^ esyylg.vnctql(2894)) + esyylg.vnctql(2895)
          : (~-esyylg.vnctql(2896) - esyylg.vnctql(2897) ^ esyylg.vnctql(2898)) >> esyylg.vnctql(5);
        // state depends on whether the stream was found, and the key is allocated and read only
        // when state is zero.
        if (state == 0)
        {
          this.key = new byte[-~-~esyylg.vnctql(33) << esyylg.vnctql(2)];
          manifestResourceStream.Read(this.key, -(~(esyylg.vnctql(2899) - esyylg.vnctql(2900) + esyylg.vnctql(2901)) << esyylg.vnctql(3)), this.key.Length);
        }
      }

      public string iodakx(string text, int seed)
      {
        int index = text.Length;
        char[] charArray = text.ToCharArray();
        while ((index = index - ~(esyylg.vnctql(2905) ^ esyylg.vnctql(2906))) >= ((((esyylg.vnctql(2907) - esyylg.vnctql(2908) ^ esyylg.vnctql(2909)) - esyylg.vnctql(2910) ^ esyylg.vnctql(2911)) << esyylg.vnctql(2)) + esyylg.vnctql(2912) ^ esyylg.vnctql(2913)))
        {
          // The key byte is picked by masking seed and is then OR-ed with seed, so one call XORs
          // every character with the same value. Applying the call twice with the same seed
          // restores the text.
          charArray[index] = (char) (charArray[index] ^ (this.key[seed & (~-(~(esyylg.vnctql(2902) >> esyylg.vnctql(2)) + esyylg.vnctql(2903)) << esyylg.vnctql(2) >> esyylg.vnctql(2) ^ esyylg.vnctql(2904))] | seed));
        }
        return new string(charArray);
      }
    }

    private delegate string ResourceNameSource();
  }
}
