/*
 * Serves strings by integer key from a table that is read once, on first use, from an embedded
 * resource into a dictionary.
 */
namespace Iron.Pdf.Extensions;

using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed partial class jowwwj
{
    public static string GetString(int key) => ovqafd.Instance.Lookup(key);

    public static string DecodeResourceName(int key)
    {
        char[] chars = "8\u0010>\u0015\r".ToCharArray();
        int index = chars.Length;
        while ((index -= 1) >= 0)
            chars[index] = (char)(chars[index] ^ 92 ^ key);
        return new string(chars);
    }

    private sealed partial class ovqafd
    {
        /// <summary>
        /// Declared before Instance because static field initializers run in text order and the
        /// constructor needs this decoder to name the resource.
        /// </summary>
        private static readonly ResourceNameDecoder resourceNameDecoder = new ResourceNameDecoder(DecodeResourceName);

        public static readonly ovqafd Instance = new ovqafd();

        private ovqafd()
        {
            Stream stream = jowwwu.diitql(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder.Invoke(0)));
            long length = stream.Length;
            BinaryReader reader = new BinaryReader(stream);
            vcmixf = new Dictionary<int, string>();
            while (stream.Position < length)
                vcmixf.Add(((int)stream.Position + 46) ^ 30273, reader.ReadString());
        }

        /// <summary>
        /// A key not produced while loading throws KeyNotFoundException.
        /// </summary>
        public string Lookup(int key) => vcmixf[key];
    }

    private delegate string ResourceNameDecoder(int key);
}
