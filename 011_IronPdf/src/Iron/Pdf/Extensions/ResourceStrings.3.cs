/*
 * Looks up strings by integer key from an embedded resource that is read in full on first use. The
 * StringTable constructor opens the resource named by DecodeResourceName(0) and reads
 * length-prefixed strings until the end of the stream. It files each string under a key derived
 * from the stream position where that string starts.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Net.Sockets;
using System.Reflection;

using System.Diagnostics.CodeAnalysis;

using System.IO.MemoryMappedFiles;


namespace Iron.Pdf.Extensions
{
    internal sealed partial class ResourceStrings
    {
        public static string GetString(int key) => ResourceStrings.StringTable.Instance.GetEntry(key);
        /// <summary>
        /// XORs each character of a fixed four-character string with both 118 and key, so each key
        /// gives a different name.
        /// </summary>
        public static string DecodeResourceName(int key)
        {
            char[] a = (char.ConvertFromUtf32(2) +     //STX
                         char.ConvertFromUtf32(47) +     //Forward slash
                         char.ConvertFromUtf32(1) +      //SOH
                         '=').ToCharArray();

            int b = a.Length;

            while ((b -= 1) >= 0)
                a[b] = (char)(a[b] ^ 118 ^ key);

            return new string(a);
        }

        private delegate string ResourceNameDecoder(int key);

#region EmbeddedResources
        private sealed partial class StringTable
        {
            private static readonly ResourceNameDecoder nameDecoder;
            public static readonly StringTable Instance;

            static StringTable()
            {
                nameDecoder = new ResourceNameDecoder(ResourceStrings.DecodeResourceName);
                Instance = new StringTable();
            }

            private StringTable()
            {
                Stream stream = eennid.xkltsx(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameDecoder(0)));
                var length = stream.Length;
                BinaryReader reader = new(stream);
                bwdqcs = new Dictionary<int, string>();
                while (stream.Position < length)
                {
                    // The key is the string's starting offset plus 19, XORed with 12380, so a
                    // string at offset 0 gets 19 ^ 12380 = 12367. Dictionary.Add throws on a
                    // repeated key, and GetEntry throws KeyNotFoundException for a key that is not
                    // in the table.
                    bwdqcs.Add(((int)stream.Position + 19) ^ 12380, reader.ReadString());
                }
            }
            public string GetEntry(int key) => bwdqcs[key];
        }

#endregion EmbeddedResources
    }
}
