/*
 * Hooks AppDomain.AssemblyResolve so that assemblies the runtime can't find are loaded from one
 * manifest resource of this assembly. The resource begins with a masked offset to an index of
 * names and offsets. ReadIndex fills the olnbkw Hashtable from that index once, TryFindEntry
 * matches a requested name exactly or by simple name, and LoadAssembly reads the entry's
 * length-prefixed bytes, passes them through grxiww.mrrwmu and keeps the loaded Assembly on the
 * Entry. Registration and every lookup run under syncRoot.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal partial class EmbeddedAssemblyResolver
    {
        private delegate string ResourceNameDecoder(int key);

        private static readonly ResourceNameDecoder resourceNameDecoder = DecodeResourceName;

        private static object syncRoot = new object();

        /// <summary>
        /// Set to 1 once the handler is attached, and checked both outside and inside the lock.
        /// </summary>
        private static int registered = 0;

        /// <summary>
        /// Offset is the stream position of the entry's length prefix. LoadedAssembly stays null
        /// until the first load and then returns the same Assembly, so the bytes are never loaded
        /// twice.
        /// </summary>
        private class Entry
        {
            public long Offset;

            public object LoadedAssembly;

            public Entry(long offset)
            {
                Offset = offset;
            }
        }

        public static void Register()
        {
            if (registered == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    // The second check inside the lock keeps two threads that both passed the
                    // first check from attaching the handler twice.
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
        }

        public static string DecodeResourceName(int key)
        {
            char[] chars = "olpEs".ToCharArray();
            int num = chars.Length;
            while ((num--) > 0)
                chars[num] = (char)(chars[num] ^ 109 ^ key);
            return new string(chars);
        }

        private static Assembly? OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return LoadAssembly(args.Name);
        }

        /// <summary>
        /// The lock is held for the whole call, so building the index and filling the cache never
        /// overlap. Any exception is swallowed and null is returned, which tells the runtime that
        /// this handler could not resolve the name.
        /// </summary>
        private static Assembly? LoadAssembly(string name)
        {
            byte[] array = default;
            Monitor.Enter(syncRoot);
            try
            {
                Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(120));
                if (stream != null)
                {
                    // The index is read only on the first call that finds olnbkw null; later calls
                    // reuse it.
                    if (olnbkw == null)
                        ReadIndex(stream);
                    if (TryFindEntry(name, out Entry entry))
                    {
                        if (entry.LoadedAssembly == null)
                        {
                            stream.Seek(entry.Offset, SeekOrigin.Begin);
                            var reader = new BinaryReader(stream);
                            // The byte count is stored XORed with a constant.
                            array = new byte[reader.ReadInt32() ^ 1022294058];
                            reader.Read(array, 0, array.Length);
                            // The cast assumes grxiww.mrrwmu returns a MemoryStream. If it does
                            // not, the InvalidCastException is swallowed below and null is
                            // returned.
                            array = ((MemoryStream)grxiww.mrrwmu(new MemoryStream(array))).ToArray();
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
                Monitor.Exit(syncRoot);
            }
            return null;
        }

        private static bool TryFindEntry(string name, out Entry entry)
        {
            entry = null;
            if (olnbkw.ContainsKey(name))
            {
                entry = (Entry)olnbkw[name];
                return true;
            }
            // AssemblyName throws on a malformed name; LoadAssembly's catch turns that into a null
            // result.
            string[] array = new AssemblyName(name).FullName.Split(',');
            IEnumerator enumerator = olnbkw.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string str = (string)enumerator.Current;
                    if (String.Equals(str.Split(',')[0], array[0], StringComparison.OrdinalIgnoreCase))
                    {
                        entry = (Entry)olnbkw[str];
                        return true;
                    }
                }
            }
            finally
            {
                if ((enumerator as IDisposable) != null)
                    ((IDisposable)enumerator).Dispose();
            }
            return false;
        }

        /// <summary>
        /// Reads the masked 8-byte index offset, seeks there, then reads a count and that many
        /// pairs: a name whose characters are XORed with 3700, followed by an 8-byte entry offset.
        /// A duplicate name overwrites the earlier entry through the indexer.
        /// </summary>
        private static void ReadIndex(Stream input)
        {
            var binaryReader = new BinaryReader(input);
            long indexOffset = binaryReader.ReadInt64() ^ 1180492924L;
            input.Seek(indexOffset, SeekOrigin.Begin);
            int count = binaryReader.ReadInt32();
            olnbkw = new Hashtable();
            for (int entryIndex = 0; entryIndex < count; entryIndex++)
            {
                string str = binaryReader.ReadString();
                char[] chars = new char[str.Length];
                for (int charIndex = 0; charIndex < chars.Length; charIndex++)
                    chars[charIndex] = (char)(str[charIndex] ^ 3700);
                long offset = binaryReader.ReadInt64();
                olnbkw[new string(chars)] = new Entry(offset);
            }
        }
    }
}
