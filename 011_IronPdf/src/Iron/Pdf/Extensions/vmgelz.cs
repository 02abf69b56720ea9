/*
 * Loads assemblies on demand from one embedded resource whenever the runtime cannot resolve them
 * itself. dkqlkx registers OnAssemblyResolve once, and each resolution takes the same lock. It
 * opens the resource named by dkqlky(143), builds the name-to-offset index on first use, finds a
 * matching entry, and loads the bytes at that offset through vmgemi.dkqlnw. Each loaded assembly
 * is cached in its entry, so a repeated request returns the same Assembly.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
namespace Iron.Pdf.Extensions
{
    internal class vmgelz
    {
        private class AssemblyEntry
        {
            /// <summary>
            /// The position within the resource of this assembly's length-prefixed block.
            /// </summary>
            public long Offset;
            /// <summary>
            /// Stays null until the assembly is first loaded, then holds the Assembly returned for
            /// every later match.
            /// </summary>
            public object LoadedAssembly;
            public AssemblyEntry(long offset)
            {
                Offset = offset;
            }
        }
        private delegate string ResourceNameDecoder(int key);
        private static object syncRoot = new object();
        /// <summary>
        /// Read outside the lock as a fast path, then checked again inside it, so concurrent
        /// callers register the handler only once.
        /// </summary>
        private static int initialized;
        private static Hashtable entries;
        private static ResourceNameDecoder resourceNameDecoder = dkqlky;
        public static void dkqlkx()
        {
            if (initialized == 0)
            {
                Monitor.Enter(syncRoot);
                try
                {
                    if (initialized == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        initialized = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }
        public static string dkqlky(int key)
        {
            char[] array = "QQYKZ".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)(array[num] ^ 144 ^ key);
            }
            return new string(array);
        }
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return ResolveAssembly(args.Name);
        }
        private static Assembly ResolveAssembly(string name)
        {
            Monitor.Enter(syncRoot);
            try
            {
                Stream manifestResourceStream = typeof(vmgelz).Assembly.GetManifestResourceStream(resourceNameDecoder(143));
                byte[] rawAssembly;
                if (manifestResourceStream != null)
                {
                    if (entries == null)
                    {
                        // The index is built from the first stream opened, and its offsets are
                        // reused for the fresh stream opened on each later call.
                        ReadIndex(manifestResourceStream);
                    }
                    if (TryGetEntry(name, out AssemblyEntry value))
                    {
                        if (value.LoadedAssembly == null)
                        {
                            manifestResourceStream.Seek(value.Offset, SeekOrigin.Begin);
                            BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
                            // The block length is stored XOR-masked. The raw bytes go through
                            // vmgemi.dkqlnw before Assembly.Load.
                            rawAssembly = new byte[binaryReader.ReadInt32() ^ 1658702567];
                            binaryReader.Read(rawAssembly, 0, rawAssembly.Length);
                            rawAssembly = vmgemi.dkqlnw(new MemoryStream(rawAssembly)).ToArray();
                            value.LoadedAssembly = Assembly.Load(rawAssembly);
                        }
                        return (Assembly)value.LoadedAssembly;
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
            // Reached when the resource is absent or no entry matches, and also after any
            // exception was swallowed; returning null tells the runtime this handler could not
            // resolve the name.
            return null;
        }
        private static bool TryGetEntry(string name, out AssemblyEntry entry)
        {
            entry = null;
            // The requested full name is first tried as an exact key.
            if (entries.ContainsKey(name))
            {
                entry = (AssemblyEntry)entries[name];
                return true;
            }
            string[] array = new AssemblyName(name).FullName.Split(new char[]
                {
                    ','
                });
            IEnumerator enumerator = entries.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string text = (string)enumerator.Current;
                    if (string.Equals(text.Split(new char[]
                        {
                            ','
                        })[0], array[0], StringComparison.OrdinalIgnoreCase))
                    {
                        entry = (AssemblyEntry)entries[text];
                        return true;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return false;
        }
        private static void ReadIndex(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            // The header is the XOR-masked 64-bit position of the index, which is followed by an
            // entry count and, for each entry, a masked name and an offset.
            long num2 = binaryReader.ReadInt64() ^ 619349251L;
            stream.Seek(num2, SeekOrigin.Begin);
            int num = binaryReader.ReadInt32();
            entries = new Hashtable();
            for (int index = 0; index < num; index++)
            {
                string text = binaryReader.ReadString();
                char[] array = new char[text.Length];
                for (int i = 0; i < array.Length; i++)
                {
                    // Each name character is unmasked with an XOR of 3846.
                    array[i] = (char)(text[i] ^ 3846);
                }
                // Assigning through the indexer means a repeated name replaces the earlier entry.
                entries[new string(array)] = new AssemblyEntry(binaryReader.ReadInt64());
            }
        }
    }
}
