/*
 * Serves strings by integer id from an embedded resource that is read once into a dictionary. The
 * nested Reader's static constructor creates the name decoder before the single instance. The
 * instance constructor then opens the resource via emitvr.tsmsxb and reads length-prefixed strings
 * until the stream ends, keying each one by a value derived from its starting offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal sealed class StringTable
{
    public static string Get(int id) => Reader.Instance.Lookup(id);

    public static string Decode(int key)
    {
        var chars = "".ToCharArray();
        var index = chars.Length;
        while (--index >= 0) chars[index] = (char)(chars[index] ^ 123 ^ key);
        return new string(chars);
    }

    private sealed class Reader
    {
        private static readonly NameDecoder ResourceNameDecoder;
        public static readonly Reader Instance;

        private readonly Dictionary<int, string> _strings;

        static Reader()
        {
            ResourceNameDecoder = new NameDecoder(Decode);
            Instance = new Reader();
        }

        private Reader()
        {
            var stream = emitvr.tsmsxb(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceNameDecoder.Invoke(0)));
            // The length is captured once, and reading stops when the position reaches it.
            var length = stream.Length;
            var reader = new BinaryReader(stream);
            _strings = new Dictionary<int, string>();
            while (stream.Position < length) _strings.Add(((int)stream.Position + 3) ^ 29146, reader.ReadString());
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException.
        /// </summary>
        public string Lookup(int id) => _strings[id];
    }

    private delegate string NameDecoder(int key);
}
