/*
 * Supplies strings by integer id from an embedded resource. The first call to dkqlkl builds one
 * shared table: it opens the resource named by dkqlkm(0), passes it through vmgemi.dkqlnw, and
 * reads length-prefixed strings until the stream ends. Each string is keyed by a value derived
 * from its starting byte position, so callers must pass ids computed the same way.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    internal sealed class vmgelx
    {
        private delegate string ResourceNameDecoder(int key);
        private sealed class StringTable
        {
            private static readonly ResourceNameDecoder resourceNameDecoder;
            public static readonly StringTable Instance;
            private Dictionary<int, string> strings;
            public string Get(int id)
            {
                // An id that was never stored throws KeyNotFoundException.
                return strings[id];
            }
            static StringTable()
            {
                // The decoder must be assigned before Instance is created, because the private
                // constructor calls it to name the resource.
                resourceNameDecoder = new ResourceNameDecoder(vmgelx.dkqlkm);
                Instance = new StringTable();
            }
            private StringTable()
            {
                MemoryStream memoryStream = vmgemi.dkqlnw(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder(0)));
                long length = memoryStream.Length;
                BinaryReader binaryReader = new BinaryReader(memoryStream);
                strings = new Dictionary<int, string>();
                while (memoryStream.Position < length)
                {
                    // The key is the string's start position plus 85, XORed with 34756; for
                    // example, a string at position 0 gets (0 + 85) ^ 34756 = 34705.
                    strings.Add(((int)memoryStream.Position + 85) ^ 34756, binaryReader.ReadString());
                }
            }
        }
        public static string dkqlkl(int id)
        {
            return StringTable.Instance.Get(id);
        }
        public static string dkqlkm(int key)
        {
            char[] array = "\f37\u0018".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                // Walks the array from its last character to its first, XORing each character with
                // both 89 and the caller's key.
                array[num] = (char)(array[num] ^ 89 ^ key);
            }
            return new string(array);
        }
    }
}
