/*
 * Lets the runtime load assemblies packed inside one embedded resource. sdlapf hooks
 * AppDomain.AssemblyResolve at most once. When the runtime then fails to find an assembly, the
 * handler reads the resource's name index on first use and finds a matching entry. It unpacks and
 * loads that entry's bytes and caches the Assembly on the entry, all while holding syncRoot.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal partial class esmecy
    {
        private static object syncRoot;
        private static int resolverInstalled;
        private static ResourceNameDecoder resourceNameDecoder;

        static esmecy()
        {
            syncRoot = new object();
            resourceNameDecoder = new ResourceNameDecoder(sdlapg);
        }

        /// <summary>
        /// Double-checked lock: the first test skips locking once the handler is installed. The
        /// second test stops two threads that both passed the first test from adding the handler
        /// twice.
        /// </summary>
        public static void sdlapf()
        {
            if (((resolverInstalled != 0) ? 1 : 0) == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (((resolverInstalled != 0) ? 1 : 0) == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        resolverInstalled = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        public static string sdlapg(int key)
        {
            char[] array = "\u0084º¨\u009A".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)(array[num] ^ 154 ^ key);
            }
            return new string(array);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return LoadEmbeddedAssembly(args.Name);
        }

        private static Assembly LoadEmbeddedAssembly(string assemblyName)
        {
            // Holding the lock for the whole lookup keeps the lazily built index and the cached
            // assemblies consistent between threads.
            Monitor.Enter(syncRoot);
            try
            {
                Stream manifestResourceStream = typeof(esmecy).Assembly.GetManifestResourceStream(resourceNameDecoder(113));
                // With no resource the handler returns null, which lets the runtime report its
                // usual load failure.
                if (manifestResourceStream != null)
                {
                    if (auiogb == null)
                    {
                        ReadIndex(manifestResourceStream);
                    }
                    if (TryFindEntry(assemblyName, out var entry))
                    {
                        if (entry.LoadedAssembly == null)
                        {
                            manifestResourceStream.Seek(entry.Offset, SeekOrigin.Begin);
                            BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
                            // An entry starts with a masked byte length followed by that many
                            // bytes. The bytes go through esmedh.sdlaqw before Assembly.Load.
                            byte[] array = new byte[binaryReader.ReadInt32() ^ 1651824060];
                            binaryReader.Read(array, 0, array.Length);
                            array = ((MemoryStream)(object)esmedh.sdlaqw(new MemoryStream(array))).ToArray();
                            entry.LoadedAssembly = Assembly.Load(array);
                        }
                        // Later requests that match the same entry return the cached Assembly
                        // instead of loading a second copy.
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
            // Any exception during lookup or loading is swallowed, so those failures also end here
            // with null.
            return null;
        }

        /// <summary>
        /// An exact key match wins. Otherwise the simple name before the first comma is compared
        /// case-insensitively, so a request for another version or culture still matches, and
        /// Hashtable enumeration order decides among several candidates.
        /// </summary>
        private static bool TryFindEntry(string assemblyName, out ResourceEntry entry)
        {
            entry = null;
            if (auiogb.ContainsKey(assemblyName))
            {
                entry = (ResourceEntry)auiogb[assemblyName];
                return true;
            }
            // AssemblyName normalizes the requested name and throws on a malformed one, which the
            // caller's catch turns into null.
            string[] array = new AssemblyName(assemblyName).FullName.Split(',');
            foreach (string item in auiogb.Keys)
            {
                if (string.Equals(item.Split(',')[0], array[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (ResourceEntry)auiogb[item];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The resource begins with a masked Int64 offset to the index. The index holds a count,
        /// then for each entry a name whose characters are XORed with 0xF83 and that entry's Int64
        /// offset.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            long indexOffset = binaryReader.ReadInt64() ^ 785507415L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = binaryReader.ReadInt32();
            auiogb = new Hashtable();
            for (int entryIndex = 0; entryIndex < count; entryIndex++)
            {
                string encodedName = binaryReader.ReadString();
                char[] name = new char[encodedName.Length];
                for (int i = 0; i < name.Length; i++)
                {
                    name[i] = (char)(encodedName[i] ^ 0xF83);
                }
                long offset = binaryReader.ReadInt64();
                // A repeated name overwrites the earlier entry rather than throwing.
                auiogb[new string(name)] = new ResourceEntry(offset);
            }
        }

        private delegate string ResourceNameDecoder(int key);

        private class ResourceEntry
        {
            public long Offset;
            public object LoadedAssembly;

            public ResourceEntry(long offset)
            {
                Offset = offset;
            }
        }
    }
}
