/*
 * Looks up strings kept in an embedded resource by integer key, loading the whole table on first
 * use.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed class EmbeddedStrings
    {
	    public static string Get(int key)
	    {
		    return StringTable.Instance.Get(key);
	    }

	    public static string GetResourceName(int key)
	    {
            char[] charArray = "\u00D4\u00DE\u00E0\u00FD".ToCharArray();
            int num = charArray.Length;
            // Each character is XORed with 150 ^ key, so the key changes the resulting name; the
            // table asks with key 0.
            while ((num = num - 1) >= 0)
                charArray[num] = (char) (charArray[num] ^ 150 ^ key);
            return new string(charArray);
	    }

        private sealed class StringTable
        {
            private static readonly ResourceNameProvider resourceName = GetResourceName;

            public static readonly StringTable Instance = new StringTable();

            private readonly Dictionary<int, string> strings;

            private StringTable()
            {
                Stream stream = tjuygn.emlroo(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName(0)));
                long length = stream.Length;
                BinaryReader reader = new BinaryReader(stream);
                strings = new Dictionary<int, string>();
                // Strings are read back to back until the end, each keyed by its starting byte
                // offset. The one at offset 0 gets (0 + 51) ^ 21942 = 21893, and distinct offsets
                // never collide in Add.
                while (stream.Position < length)
                    strings.Add(((int) stream.Position + 51) ^ 21942, reader.ReadString());
            }

            public string Get(int key)
            {
                return strings[key];
            }
        }

        private delegate string ResourceNameProvider(int key);
    }
}
