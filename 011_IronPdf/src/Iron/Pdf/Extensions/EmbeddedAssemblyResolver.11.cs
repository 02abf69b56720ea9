/*
 * Loads assemblies from one embedded resource when the runtime fails to resolve a name. Register
 * attaches a handler to AppDomain.AssemblyResolve once. Each resolve then opens the resource,
 * reads its index of names and offsets on first use, and finds an entry by exact or simple name.
 * It loads that entry's bytes after passing them through bortsj.lubuly. The index and loaded
 * assemblies live in the static entries table, which is only touched while holding syncRoot.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal class EmbeddedAssemblyResolver
    {
        private static object syncRoot;
        private static int registered;
        private static Hashtable entries;
        private static ResourceNameDecoder resourceNameDecoder;

        static EmbeddedAssemblyResolver()
        {
            syncRoot = new object();
            resourceNameDecoder = new ResourceNameDecoder(DecodeResourceName);
        }

        public static void Register()
        {
            // A quick unlocked check, then a recheck under the lock, so concurrent callers attach
            // the handler only once.
            if (registered != 0) return;
            try
            {
                Monitor.Enter(syncRoot);
                if (registered == 0)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
                    registered = 1;
                }
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// The key is XORed into every character along with a fixed constant; Resolve passes 96.
        /// </summary>
        public static string DecodeResourceName(int key)
        {
            char[] chars = "Oxss".ToCharArray();
            int index = chars.Length;
            while (--index >= 0) chars[index] = (char)(chars[index] ^ 117 ^ key);
            return new string(chars);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) => Resolve(args.Name);

        /// <summary>
        /// Returns null when the resource or entry is missing or when any exception occurs, which
        /// leaves the name unresolved for the runtime.
        /// </summary>
        private static Assembly Resolve(string name)
        {
            Monitor.Enter(syncRoot);
            try
            {
                // The resource stream is opened on every call; only the index and loaded
                // assemblies persist between calls.
                Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder.Invoke(96));
                if (stream != null)
                {
                    if (entries == null) ReadIndex(stream);
                    if (TryFindEntry(name, out Entry entry))
                    {
                        // Caching the loaded assembly means repeated requests for a name return
                        // the same Assembly instead of loading its bytes again.
                        if (entry.LoadedAssembly == null)
                        {
                            stream.Seek(entry.Offset, SeekOrigin.Begin);
                            var reader = new BinaryReader(stream);
                            // Each blob at an entry's offset is a keyed Int32 length followed by
                            // that many bytes.
                            byte[] data = new byte[reader.ReadInt32() ^ 1353983969];
                            reader.Read(data, 0, data.Length);
                            data = bortsj.lubuly(new MemoryStream(data)).ToArray();
                            entry.LoadedAssembly = Assembly.Load(data);
                        }
                        return (Assembly)entry.LoadedAssembly;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(syncRoot);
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
            // The fallback compares only the text before the first comma, ignoring case, so
            // version, culture or token differences still match. If several keys share that simple
            // name, the first in Hashtable enumeration order wins.
            string[] requested = new AssemblyName(name).FullName.Split(new char[] { ',' });
            foreach (string key in entries.Keys)
            {
                if (string.Equals(key.Split(new char[] { ',' })[0], requested[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (Entry)entries[key];
                    return true;
                }
            }
            return false;
        }

        private static void ReadIndex(Stream stream)
        {
            var reader = new BinaryReader(stream);
            // The resource opens with a keyed Int64 offset of the index. The index is an Int32
            // count, then per entry a string with each character XORed and an Int64 blob offset.
            long indexOffset = reader.ReadInt64() ^ 273806986L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            entries = new Hashtable();
            for (int entryIndex = 0; entryIndex < count; entryIndex++)
            {
                string encoded = reader.ReadString();
                char[] decoded = new char[encoded.Length];
                for (int charIndex = 0; charIndex < decoded.Length; charIndex++)
                    decoded[charIndex] = (char)(encoded[charIndex] ^ 3919);
                long offset = reader.ReadInt64();
                entries[new string(decoded)] = new Entry(offset);
            }
        }

        private class Entry
        {
            public long Offset;
            public object LoadedAssembly;
            public Entry(long offset) => Offset = offset;
        }

        private delegate string ResourceNameDecoder(int key);
    }
}
