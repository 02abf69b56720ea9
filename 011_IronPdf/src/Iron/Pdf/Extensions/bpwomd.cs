/*
 * Hooks AppDomain.AssemblyResolve so names the runtime cannot bind are served from one manifest
 * resource of this assembly. wourbn registers the handler once; on each failed bind the handler
 * parses the resource's index on first use into a name-to-entry table, finds an entry by full or
 * simple name, reads its bytes, passes them through bpwomm.wourem and loads them with
 * Assembly.Load. Loaded assemblies are cached on their entries, and all lookup and loading runs
 * under syncRoot. Any exception is swallowed and null is returned, so binding then fails as usual.
 */
using System;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Collections;
namespace Iron.Pdf.Extensions
{
    internal class bpwomd
    {
        private static object syncRoot = new object();
        /// <summary>
        /// 0 until the handler is registered, then 1; read without the lock as a fast path.
        /// </summary>
        private static int resolverInstalled;
        private static Hashtable entries;
        private static NameDecoder resourceName = wourbo;
        /// <summary>
        /// The unlocked check skips the lock once installed; the second check under the lock keeps
        /// two racing threads from both adding the handler, which would run the resolve twice per
        /// failed bind.
        /// </summary>
        public static void wourbn()
        {
            if (resolverInstalled == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (resolverInstalled == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        resolverInstalled = 1;
                    }
                }
                finally { Monitor.Exit(syncRoot); }
            }
        }
        /// <summary>
        /// Turns the literal into a resource name by XORing each character with 115 and with key;
        /// LoadEmbeddedAssembly passes key 136.
        /// </summary>
        public static string wourbo(int key)
        {
            char[] chars = "".ToCharArray();
            int position = chars.Length;
            while ((position -= 1) >= 0)
                chars[position] = (char)(chars[position] ^ 115 ^ key);
            return new string(chars);
        }
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return LoadEmbeddedAssembly(args.Name);
        }
        /// <summary>
        /// Holds syncRoot for the whole call, so the index is parsed once and each entry is loaded
        /// at most once even when threads fail to bind at the same time. Returns null when the
        /// resource is missing, no entry matches, or any step throws.
        /// </summary>
        private static Assembly LoadEmbeddedAssembly(string name)
        {
            byte[] data;
            try
            {
                Monitor.Enter(syncRoot);
                using (Stream stream = typeof(bpwomd).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName(136)))
                {
                    if (stream != null)
                    {
                        // Only the first call parses the index; later calls still open a fresh
                        // stream but go straight to lookup.
                        if (entries == null)
                            ReadIndex(stream);
                        bpwomd.EmbeddedAssembly entry;
                        if (TryFindEntry(name, out entry))
                        {
                            if (entry.LoadedAssembly == null)
                            {
                                // Payload layout at the entry's offset: an Int32 length XORed with
                                // a mask, then that many bytes.
                                stream.Seek(entry.Offset, SeekOrigin.Begin);
                                // Disposing this reader also closes the resource stream; nothing
                                // reads the stream after this block.
                                using (var reader = new BinaryReader(stream))
                                {
                                    data = new byte[reader.ReadInt32() ^ 1234372947];
                                    reader.Read(data, 0, data.Length);
                                }
                                data = bpwomm.wourem(new MemoryStream(data)).ToArray();
                                // Cached on the entry, so later requests for this name, or any
                                // name that matches it, return this same Assembly without reading
                                // the bytes again.
                                entry.LoadedAssembly = Assembly.Load(data);
                            }
                            return ((Assembly)entry.LoadedAssembly);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally { Monitor.Exit(syncRoot); }
            return null;
        }
        /// <summary>
        /// Tries an exact key match first. Otherwise it compares only the text before the first
        /// comma, the simple name, case-insensitively with each key, so a request for another
        /// version of an assembly can be served by the stored one. The first match in Hashtable
        /// enumeration order wins, and that order is unspecified when keys share a simple name; a
        /// malformed name makes the AssemblyName constructor throw.
        /// </summary>
        private static bool TryFindEntry(string name, out bpwomd.EmbeddedAssembly entry)
        {
            entry = null;
            if (entries.ContainsKey(name))
            {
                entry = (bpwomd.EmbeddedAssembly)entries[name];
                return true;
            }
            var nameParts = new System.Reflection.AssemblyName(name).FullName.Split(new char[] { ',' });
            System.Collections.IEnumerator keys = entries.Keys.GetEnumerator();
            try
            {
                while (keys.MoveNext())
                {
                    string key = (string)keys.Current;
                    if (string.Equals(key.Split(new char[] { ',' })[0], nameParts[0], System.StringComparison.OrdinalIgnoreCase))
                    {
                        entry = (bpwomd.EmbeddedAssembly)entries[key];
                        return true;
                    }
                }
            }
            finally
            {
                System.IDisposable disposable = keys as System.IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            return false;
        }
        /// <summary>
        /// Header: an Int64 XORed with a mask gives the absolute position of the index, which holds
        /// an Int32 count and count records of a length-prefixed name and an Int64 payload offset.
        /// Each name character is XORed with 3634 to form the key, and a duplicate name keeps the
        /// last record. The reader is not disposed, so the stream stays open for the payload read.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            long dataOffset;
            int count;
            int entryIndex;
            string encodedName;
            char[] nameChars;
            long offset;
            int charIndex;
            var reader = new BinaryReader(stream);
            dataOffset = reader.ReadInt64() ^ 1040210861L;
            stream.Seek(dataOffset, System.IO.SeekOrigin.Begin);
            count = reader.ReadInt32();
            entries = new Hashtable();
            entryIndex = 0;
            while (entryIndex < count)
            {
                encodedName = reader.ReadString();
                nameChars = new char[encodedName.Length];
                charIndex = 0;
                while (charIndex < nameChars.Length)
                {
                    nameChars[charIndex] = (char)(encodedName[charIndex] ^ 3634);
                    charIndex++;
                }
                offset = reader.ReadInt64();
                entries[new string(nameChars)] = new bpwomd.EmbeddedAssembly(offset);
                entryIndex++;
            }
        }
        /// <summary>
        /// Offset is the absolute stream position of the payload; LoadedAssembly stays null until
        /// the first successful load.
        /// </summary>
        private class EmbeddedAssembly
        {
            public long Offset;
            public object LoadedAssembly;
            public EmbeddedAssembly(long offset)
            {
                Offset = offset;
            }
        }
        private delegate string NameDecoder(int key);
    }
}
