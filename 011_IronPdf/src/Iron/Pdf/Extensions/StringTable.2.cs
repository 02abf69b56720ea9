/*
 * Serves strings by id from a dictionary that Table fills once from an embedded resource named by
 * Decode(0). Each length-prefixed string is read in turn and keyed by its starting byte offset
 * plus 39, XORed with 32698.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal sealed class StringTable
{
    public static string Get(int id)
    {
        return Table.Instance.Get(id);
    }

    public static string Decode(int key)
    {
        var array = "åÕéÌû".ToCharArray();
        var num = array.Length;
        while ((num -= 1) >= 0)
        {
            array[num] = (char)(array[num] ^ 131 ^ key);
        }

        return new string(array);
    }

    private delegate string StringDecoder(int key);

    private sealed class Table
    {
        private static readonly StringDecoder decoder = Decode;

        public static readonly Table Instance = new Table();

        private readonly Dictionary<int, string> strings;

        private Table()
        {
            var stream = pavtjk.qapacy(Assembly.GetExecutingAssembly()
                .GetManifestResourceStream(decoder(0)));
            var length = stream.Length;
            var binaryReader = new BinaryReader(stream);
            strings = new Dictionary<int, string>();
            while (stream.Position < length)
            {
                // The position is taken before ReadString advances it, so the string at offset 0
                // gets the key 39 ^ 32698 = 32669.
                strings.Add(((int)stream.Position + 39) ^ 32698, binaryReader.ReadString());
            }
        }

        public string Get(int id)
        {
            // An unknown id throws KeyNotFoundException.
            return strings[id];
        }
    }
}
