/*
 * Loads assemblies that the runtime cannot find from a manifest resource of this assembly. Install
 * attaches OnAssemblyResolve to AppDomain.AssemblyResolve. On each event, Resolve opens the
 * resource, builds the name-to-offset index with ReadIndex on first use, and finds an entry with
 * TryFindEntry, trying the exact name and then the simple name. It then reads and transforms the
 * bytes at that entry's offset, loads them, and caches the Assembly in the entry. Install and
 * Resolve both lock syncRoot, and any exception during resolution makes the handler return null.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    internal class EmbeddedAssemblyResolver
    {
        private delegate string ResourceNameDecoder(int key);
        /// <summary>
        /// Index record: offset is where this assembly's data starts in the resource, and assembly
        /// holds the loaded Assembly (null until first load) so later requests reuse it instead of
        /// loading the bytes again.
        /// </summary>
        private class AssemblyEntry
        {
            public long offset;
            public object assembly;
            public AssemblyEntry(long offset)
            {
                this.offset = offset;
            }
        }
        /// <summary>
        /// Lock shared by Install and Resolve; it guards installed, the entries table and the seeks
        /// and reads on the resource stream.
        /// </summary>
        private static object syncRoot;
        /// <summary>
        /// 0 until the resolve handler has been attached, then 1.
        /// </summary>
        private static int installed;
        /// <summary>
        /// Maps decoded assembly names to their AssemblyEntry; stays null until the resource has
        /// been opened and its index read.
        /// </summary>
        private static Hashtable entries;
        private static EmbeddedAssemblyResolver.ResourceNameDecoder resourceNameDecoder;
        static EmbeddedAssemblyResolver()
        {
            EmbeddedAssemblyResolver.syncRoot = new object();
            EmbeddedAssemblyResolver.resourceNameDecoder = new EmbeddedAssemblyResolver.ResourceNameDecoder(EmbeddedAssemblyResolver.DecodeResourceName);
        }
        /// <summary>
        /// Double-checked: the unlocked test skips the lock once installed, and the test inside the
        /// lock stops two racing threads from both attaching the handler, which would make it run
        /// twice per event.
        /// </summary>
        public static void Install()
        {
            if (EmbeddedAssemblyResolver.installed == 0)
            {
                try
                {
                    Monitor.Enter(EmbeddedAssemblyResolver.syncRoot);
                    if (EmbeddedAssemblyResolver.installed == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(EmbeddedAssemblyResolver.OnAssemblyResolve);
                        EmbeddedAssemblyResolver.installed = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(EmbeddedAssemblyResolver.syncRoot);
                }
            }
        }
        /// <summary>
        /// Builds a name by XORing each character of the literal with 87 and with key, last to
        /// first; the result depends on key, and Resolve passes 120.
        /// </summary>
        public static string DecodeResourceName(int key)
        {
            char[] array = "@bdN".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)((int)array[num] ^ 87 ^ key);
            }
            return new string(array);
        }
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssemblyResolver.Resolve(args.Name);
        }
        /// <summary>
        /// Returns null when the resource is missing, the name matches no entry, or any step
        /// throws, because the catch discards every exception.
        /// </summary>
        private static Assembly Resolve(string assemblyName)
        {
            Assembly result;
            Monitor.Enter(EmbeddedAssemblyResolver.syncRoot);
            try
            {
                Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(EmbeddedAssemblyResolver.resourceNameDecoder(120));
                if (manifestResourceStream != null)
                {
                    // The index is read only on the first call that finds the resource; later
                    // calls seek straight to an entry's offset, so the stream's starting position
                    // does not matter.
                    if (EmbeddedAssemblyResolver.entries == null)
                    {
                        EmbeddedAssemblyResolver.ReadIndex(manifestResourceStream);
                    }
                    EmbeddedAssemblyResolver.AssemblyEntry entry;
                    if (EmbeddedAssemblyResolver.TryFindEntry(assemblyName, out entry))
                    {
                        if (entry.assembly == null)
                        {
                            // Entry data is an Int32 length XORed with a constant, followed by
                            // that many bytes, which go through ldllxz.pcmonz before
                            // Assembly.Load.
                            manifestResourceStream.Seek(entry.offset, SeekOrigin.Begin);
                            BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
                            byte[] array = new byte[binaryReader.ReadInt32() ^ 1284962985];
                            binaryReader.Read(array, 0, array.Length);
                            array = ldllxz.pcmonz(new MemoryStream(array)).ToArray();
                            entry.assembly = Assembly.Load(array);
                        }
                        result = (Assembly)entry.assembly;
                        return result;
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
            result = null;
            return result;
        }
        private static bool TryFindEntry(string assemblyName, out EmbeddedAssemblyResolver.AssemblyEntry entry)
        {
            bool result;
            entry = null;
            if (EmbeddedAssemblyResolver.entries.ContainsKey(assemblyName))
            {
                entry = (EmbeddedAssemblyResolver.AssemblyEntry)EmbeddedAssemblyResolver.entries[assemblyName];
                result = true;
                return result;
            }
            string[] array = new AssemblyName(assemblyName).FullName.Split(new char[]
            {
                ','
            });
            foreach (string name in EmbeddedAssemblyResolver.entries.Keys)
            {
                string[] array2 = name.Split(new char[]
                {
                    ','
                });
                if (string.Equals(array2[0], array[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (EmbeddedAssemblyResolver.AssemblyEntry)EmbeddedAssemblyResolver.entries[name];
                    result = true;
                    return result;
                }
            }
            result = false;
            return result;
        }
        /// <summary>
        /// The resource begins with an Int64, XORed with a constant, giving the index position. At
        /// that position are an Int32 count and then count records, each a length-prefixed string
        /// whose characters are XORed with 4071, followed by an Int64 offset. A repeated name
        /// overwrites the earlier record.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            long value = binaryReader.ReadInt64() ^ 111130830L;
            stream.Seek(value, SeekOrigin.Begin);
            int i = binaryReader.ReadInt32();
            EmbeddedAssemblyResolver.entries = new Hashtable();
            int num = 0;
            while (num < i)
            {
                string text = binaryReader.ReadString();
                char[] array = new char[text.Length];
                int num2 = 0;
                while (num2 < array.Length)
                {
                    array[num2] = (char)((int)text[num2] ^ 4071);
                    num2++;
                }
                value = binaryReader.ReadInt64();
                EmbeddedAssemblyResolver.entries[new string(array)] = new EmbeddedAssemblyResolver.AssemblyEntry(value);
                num++;
            }
        }
    }
}
