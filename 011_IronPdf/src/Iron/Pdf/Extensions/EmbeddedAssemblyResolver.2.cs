/*
 * Loads assemblies packed into one manifest resource of this assembly when the runtime cannot find
 * them. Register attaches OnAssemblyResolve to the current AppDomain's AssemblyResolve event once.
 * On each request the handler opens the resource and, on first use, reads its index into the
 * shared entries table. It then matches the requested name and loads the stored bytes. All
 * resource reads and table changes happen under syncRoot. Each loaded Assembly is kept on its
 * Entry, so later requests for that name return the same instance.
 */
namespace Iron.Pdf.Extensions
{
    using System.Collections;
    using System.IO;
    using System;
    using System.Reflection;
    using System.Threading;

    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// One packed assembly. Offset is where its length-prefixed block starts in the resource,
        /// and LoadedAssembly stays null until the first request loads it.
        /// </summary>
        private class Entry
        {
            public long Offset;

            public object LoadedAssembly;

            public Entry(long offset) => Offset = offset;
        }

        private static object syncRoot;

        private static int isRegistered;

        private static Hashtable entries;

        private delegate string ResourceNameResolver(int key);

        private static ResourceNameResolver resourceNameResolver;

        static EmbeddedAssemblyResolver()
        {
            syncRoot = new object();
            resourceNameResolver = GetResourceName;
        }

        public static void Register()
        {
            // The flag is checked before and again after taking the lock, so concurrent first
            // callers attach the handler only once.
            if (isRegistered == (530 >> 1 ^ 265))
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (isRegistered == (662 << 1 ^ 1324))
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        // The flag is set only after the handler is attached, so later calls skip
                        // the lock through the outer check.
                        isRegistered = 524377909 ^ 524377908;
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Builds the name by XORing each character of a fixed string with a fixed value and the
        /// key, from the last character to the first. A different key gives a different name, so
        /// the key passed by Resolve decides which resource opens.
        /// </summary>
        public static string GetResourceName(int key)
        {
            var a = "TzBrV".ToCharArray();
            var b = a.Length;
            while ((b -= 1) >= 0)
                a[b] = (char)(a[b] ^ 101 ^ key);
            return new string(a);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) => Resolve(args.Name);

        private static Assembly Resolve(string assemblyName)
        {
            byte[] data = default;
            Monitor.Enter(syncRoot);
            try
            {
                // A new stream is requested on every resolve. If the resource is absent, the
                // method falls through and returns null, so the load fails as it would without
                // this handler.
                var stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameResolver(101));
                if (stream != null)
                {
                    // The index is read only once. ReadIndex leaves the stream after the table,
                    // which does no harm because the entry branch seeks to its own offset.
                    if (entries == null)
                        ReadIndex(stream);
                    if (TryFindEntry(assemblyName, out var entry))
                    {
                        if (entry.LoadedAssembly == null)
                        {
                            stream.Seek(entry.Offset, SeekOrigin.Begin);
                            var reader = new BinaryReader(stream);
                            // Get the length
                            data = new byte[reader.ReadInt32() ^ 1509061970];
                            reader.Read(data, 0, data.Length);
                            data = ufuwmr.hllvet(new MemoryStream(data)).ToArray();
                            entry.LoadedAssembly = System.Reflection.Assembly.Load(data);
                        }
                        return (Assembly)entry.LoadedAssembly;
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }

            // Any exception while reading or loading is caught, so a broken entry ends as a null
            // result rather than a thrown error.
            return null;
        }

        private static bool TryFindEntry(string assemblyName, out Entry entry)
        {
            bool found = default;
            entry = null;
            if (entries.ContainsKey(assemblyName))
            {
                entry = (Entry)entries[assemblyName];
                return true;
            }

            var nameParts = new AssemblyName(assemblyName).FullName.Split(new[] { ',' });
            var keys = entries.Keys.GetEnumerator();
            try
            {
                while (keys.MoveNext())
                {
                    var key = (string)keys.Current;
                    if (string.Equals(key.Split(new[] { ',' })[0], nameParts[0], StringComparison.OrdinalIgnoreCase))
                    {
                        entry = (Entry)entries[key];
                        found = true;
                        return found;
                    }
                }
            }
            finally
            {
                if (keys is IDisposable disposable)
                    disposable.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Layout: a leading 64-bit value, XORed with a fixed number, gives the index position.
        /// There a 32-bit count is followed by that many records, each a length-prefixed name whose
        /// characters are XORed with a fixed value, then a 64-bit block offset. A repeated name
        /// replaces the earlier entry because the indexer assignment overwrites.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            var reader = new BinaryReader(stream);
            long indexOffset = reader.ReadInt64() ^ 986073238L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            entries = new Hashtable();
            for (int i = 0; i < count; ++i)
            {
                string encodedName = reader.ReadString();
                var sourceList = new char[encodedName.Length];
                for (int index = 0; index < sourceList.Length; ++index)
                    sourceList[index] = (char)(encodedName[index] ^ 4034);
                long offset = reader.ReadInt64();
                entries[new string(sourceList)] = new Entry(offset);
            }
        }
    }
} // Iron.Pdf.Extensions
