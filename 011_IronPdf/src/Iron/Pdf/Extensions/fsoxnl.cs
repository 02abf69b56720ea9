/*
 * Serves strings from an embedded resource table loaded once, on first use, into a dictionary. Get
 * forwards to the StringStore singleton, whose constructor passes the resource stream through
 * fsoxnw.jgnktz and reads length-prefixed strings to the end.
 */
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
  /// <summary>
  /// Looks up strings stored in an embedded, compressed string table.
  /// </summary>
  internal sealed class ResourceStrings
  {
  private delegate string NameDecoder(int key);
    public static string Get(int offset)
    {
      return StringStore.Instance.Lookup(offset);
    }
    public static string DecodeResourceName(int key)
    {
      char[] chars = "ãéêëß".ToCharArray();
      int i = chars.Length;
      while ((i -= 1) >= 0)
      {
        chars[i] = (char)(chars[i] ^ 153 ^ key);
      }
      return new string(chars);
    }
    private sealed class StringStore
    {
      /// <summary>
      /// Must stay above Instance, since static initializers run in text order.
      /// </summary>
      private static readonly NameDecoder resourceNameDecoder = new NameDecoder(ResourceStrings.DecodeResourceName);
      public static readonly StringStore Instance = new StringStore();
      private Dictionary<int, string> strings;
      private StringStore()
      {
        MemoryStream stream = fsoxnw.jgnktz(typeof(StringStore).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder(0)));
        long length = stream.Length;
        strings = new Dictionary<int, string>();
        BinaryReader reader = new BinaryReader(stream);
        while(stream.Position<length)
        {
          // The key is the string's start position plus 45, XORed with 10351: position 0 gives 45
          // ^ 10351 = 10306, and distinct positions give distinct keys.
          strings.Add(((int) stream.Position + 45) ^ 10351, reader.ReadString());
        }
      }
      public string Lookup(int offset)
      {
        return strings[offset];
      }
    }
  }
}
