/*
 * Loads assemblies that the runtime cannot find from a single manifest resource in this assembly.
 * Register hooks the current AppDomain's AssemblyResolve event once, and each event passes the
 * requested name to Resolve. On first use, Resolve reads a name-to-offset index from the resource.
 * It then looks the name up, first exactly and then by simple name. At the matching offset it
 * reads a length-prefixed blob, passes it through xgmiec.lbcldx and loads the result, caching the
 * Assembly on the index entry. All resolution runs under syncRoot.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class EmbeddedAssemblyResolver
    {
        private delegate string NameDecoder(int key);

        private static object syncRoot;
        /// <summary>
        /// Set to 1 once the handler is attached, and never reset.
        /// </summary>
        private static int registered;
        /// <summary>
        /// Assigned in the static constructor, so Resolve can rely on it being non-null.
        /// </summary>
        private static NameDecoder resourceNameDecoder;
        /// <summary>
        /// Maps full assembly names to Entry objects. It stays null until the first successful
        /// resource open, and is then built once by LoadIndex.
        /// </summary>
        private static Hashtable entries;

        static EmbeddedAssemblyResolver()
        {
            syncRoot = new object();
            resourceNameDecoder = DecodeResourceName;
        }

        public static void Register()
        {
            // Double-checked test: the unlocked check skips the lock after registration, and the
            // locked re-check stops two racing threads from attaching the handler twice.
            if (registered == 0)
            {
                lock (syncRoot)
                {
                    if (registered == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        registered = 1;
                    }
                }
            }
        }

        public static string DecodeResourceName(int key)
        {
            char[] chars = "pv[kG".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
            {
                // XORs every character with both 94 and the key, so the same literal gives a
                // different name for each key. Resolve passes 127.
                chars[i] = (char)(chars[i] ^ 94 ^ key);
            }
            return new string(chars);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return Resolve(args.Name);
        }

        private static Assembly Resolve(string name)
        {
            lock (syncRoot)
            {
                try
                {
                    // A fresh stream is obtained on every resolve. If the resource is absent,
                    // nothing is read and null is returned.
                    Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(127));
                    if (stream != null)
                    {
                        if (entries == null)
                        {
                            LoadIndex(stream);
                        }
                        if (TryFindEntry(name, out Entry entry))
                        {
                            if (entry.Assembly == null)
                            {
                                stream.Seek(entry.Offset, SeekOrigin.Begin);
                                var reader = new BinaryReader(stream);
                                // The 4-byte length at the entry offset is stored XORed with a
                                // constant. The decoded value sizes the buffer.
                                byte[] data = new byte[reader.ReadInt32() ^ 168503441];
                                reader.Read(data, 0, data.Length);
                                data = ((MemoryStream)xgmiec.lbcldx(new MemoryStream(data))).ToArray();
                                entry.Assembly = Assembly.Load(data);
                            }
                            // Later requests for the same entry reuse the cached Assembly instead
                            // of loading it again.
                            return (Assembly)entry.Assembly;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        private static bool TryFindEntry(string name, out Entry entry)
        {
            entry = null;
            if (entries.ContainsKey(name))
            {
                entry = (Entry)entries[name];
                return true;
            }
            string[] parts = new AssemblyName(name).FullName.Split(',');
            foreach (string key in entries.Keys)
            {
                if (string.Equals(key.Split(',')[0], parts[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (Entry)entries[key];
                    return true;
                }
            }
            return false;
        }

        private static void LoadIndex(Stream stream)
        {
            var reader = new BinaryReader(stream);
            // The resource starts with an XORed 8-byte offset of the index. The index holds a
            // plain count, then count pairs of a name (each char XORed with 3615) and an 8-byte
            // blob offset.
            long indexOffset = reader.ReadInt64() ^ 1793592040L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            entries = new Hashtable();
            for (int i = 0; i < count; i++)
            {
                string encoded = reader.ReadString();
                char[] chars = new char[encoded.Length];
                for (int j = 0; j < chars.Length; j++)
                {
                    chars[j] = (char)(encoded[j] ^ 3615);
                }
                long offset = reader.ReadInt64();
                entries[new string(chars)] = new Entry(offset);
            }
        }

        /// <summary>
        /// One index record. Assembly is null until Resolve first loads it.
        /// </summary>
        private class Entry
        {
            public long Offset;
            public object Assembly;

            public Entry(long offset)
            {
                Offset = offset;
            }
        }
    }
}
