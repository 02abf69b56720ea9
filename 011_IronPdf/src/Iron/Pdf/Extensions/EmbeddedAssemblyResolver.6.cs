/*
 * Loads assemblies on demand from a single embedded resource whenever the runtime fails to resolve
 * one. Register attaches OnAssemblyResolve to AppDomain.AssemblyResolve once. Each request then
 * runs LoadAssembly under the shared syncRoot lock. That method reads the resource's name index
 * into the static entries table on first use, finds the entry for the requested name, then loads
 * its bytes and caches the result. Any failure is swallowed and reported as null, which leaves the
 * request to other handlers or to the runtime's own error.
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
        /// <summary>
        /// Serializes registration and every read or write of entries and of the per-entry cached
        /// assemblies.
        /// </summary>
        private static object syncRoot;

        /// <summary>
        /// Stays 0 until the handler is attached, then becomes 1.
        /// </summary>
        private static int registered;

        /// <summary>
        /// Maps assembly names to their resource entries. It is null until the index has been read,
        /// and it is shared by all callers for the process lifetime.
        /// </summary>
        private static Hashtable entries;

        private static EmbeddedAssemblyResolver.ResourceNameDecoder resourceNameDecoder;

        static EmbeddedAssemblyResolver()
        {
            EmbeddedAssemblyResolver.syncRoot = new object();
            EmbeddedAssemblyResolver.resourceNameDecoder = new EmbeddedAssemblyResolver.ResourceNameDecoder(EmbeddedAssemblyResolver.DecodeResourceName);
        }

        /// <summary>
        /// The outer check skips the lock once registration is done. The inner check, taken under
        /// the lock, stops two racing threads from both subscribing, which would invoke the
        /// resolver twice per request.
        /// </summary>
        public static void Register()
        {
            if (EmbeddedAssemblyResolver.registered == 0)
            {
                try
                {
                    Monitor.Enter(EmbeddedAssemblyResolver.syncRoot);
                    if (EmbeddedAssemblyResolver.registered == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(EmbeddedAssemblyResolver.OnAssemblyResolve);
                        EmbeddedAssemblyResolver.registered = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(EmbeddedAssemblyResolver.syncRoot);
                }
            }
        }

        /// <summary>
        /// XORs every character with a fixed value and with the caller's key; LoadAssembly passes
        /// 136.
        /// </summary>
        public static string DecodeResourceName(int key)
        {
            char[] array = "dPRLO".ToCharArray();
            int num = array.Length;
            while ((num = num - 1) >= 0)
            {
                array[num] = (char)((int)array[num] ^ 148 ^ key);
            }
            return new string(array);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssemblyResolver.LoadAssembly(args.Name);
        }

        private static Assembly LoadAssembly(string assemblyName)
        {
            byte[] array;
            // Entering before the try means the finally only ever exits a lock that was actually
            // taken.
            Monitor.Enter(EmbeddedAssemblyResolver.syncRoot);
            try
            {
                Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(EmbeddedAssemblyResolver.resourceNameDecoder(136));
                if (manifestResourceStream != null)
                {
                    // The index is parsed only once. Later calls reuse entries but still seek the
                    // freshly opened stream to each entry's offset.
                    if (EmbeddedAssemblyResolver.entries == null)
                    {
                        EmbeddedAssemblyResolver.ReadIndex(manifestResourceStream);
                    }
                    EmbeddedAssemblyResolver.ResourceEntry entry;
                    if (EmbeddedAssemblyResolver.TryFindEntry(assemblyName, out entry))
                    {
                        if (entry.LoadedAssembly == null)
                        {
                            // An entry payload is an Int32 length XOR-ed with a key, followed by
                            // that many bytes, which pass through ttiubt.gxkfeg before
                            // Assembly.Load. The result is cached on the entry, so repeat requests
                            // return the same Assembly instead of loading a second copy.
                            manifestResourceStream.Seek(entry.Offset, SeekOrigin.Begin);
                            BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
                            array = new byte[binaryReader.ReadInt32() ^ 1798958653];
                            binaryReader.Read(array, 0, array.Length);
                            array = ttiubt.gxkfeg(new MemoryStream(array)).ToArray();
                            entry.LoadedAssembly = Assembly.Load(array);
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
                Monitor.Exit(EmbeddedAssemblyResolver.syncRoot);
            }
            // This is reached when the resource is missing, the name is not indexed, or any
            // exception was caught. Returning null tells the runtime that this handler could not
            // resolve the request.
            return null;
        }

        private static bool TryFindEntry(string assemblyName, out EmbeddedAssemblyResolver.ResourceEntry entry)
        {
            entry = null;
            if (EmbeddedAssemblyResolver.entries.ContainsKey(assemblyName))
            {
                entry = (EmbeddedAssemblyResolver.ResourceEntry)EmbeddedAssemblyResolver.entries[assemblyName];
                return true;
            }
            string[] array = new AssemblyName(assemblyName).FullName.Split(new char[]
            {
                ','
            });
            foreach (object obj in EmbeddedAssemblyResolver.entries.Keys)
            {
                string text = (string)obj;
                if (string.Equals(text.Split(new char[]
                {
                    ','
                })[0], array[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (EmbeddedAssemblyResolver.ResourceEntry)EmbeddedAssemblyResolver.entries[text];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The header Int64, XOR-ed with a key, gives the absolute offset of the index. At that
        /// offset sit an Int32 count and then that many pairs: a length-prefixed name whose
        /// characters are each XOR-ed with 3917, followed by the Int64 offset of its payload. A
        /// duplicate name overwrites the earlier entry.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            long indexOffset = binaryReader.ReadInt64() ^ 528359127L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = binaryReader.ReadInt32();
            EmbeddedAssemblyResolver.entries = new Hashtable();
            for (int i = 0; i < count; i++)
            {
                string text = binaryReader.ReadString();
                char[] array = new char[text.Length];
                for (int j = 0; j < array.Length; j++)
                {
                    array[j] = (char)((int)text[j] ^ 3917);
                }
                long offset = binaryReader.ReadInt64();
                EmbeddedAssemblyResolver.entries[new string(array)] = new EmbeddedAssemblyResolver.ResourceEntry(offset);
            }
        }

        /// <summary>
        /// Holds one payload offset plus the assembly loaded from it. LoadedAssembly stays null
        /// until the first successful load.
        /// </summary>
        private class ResourceEntry
        {
            public long Offset;

            public object LoadedAssembly;

            public ResourceEntry(long offset)
            {
                this.Offset = offset;
            }
        }

        private delegate string ResourceNameDecoder(int key);
    }
}
