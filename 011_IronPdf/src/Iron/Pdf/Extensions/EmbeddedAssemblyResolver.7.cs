/*
 * Answers failed assembly loads in the current AppDomain from one manifest resource that holds an
 * index and packed assembly images. Register attaches OnAssemblyResolve to
 * AppDomain.AssemblyResolve once. Each resolve request goes to LoadAssembly, which holds syncRoot
 * while it works. On first use it fills formem from the resource's index, then matches the
 * requested name against formem. For a match it reads the image at the entry's offset, passes it
 * through wjqhgg.bodsxo and loads it. The loaded Assembly is cached on its Entry, so each image is
 * loaded at most once.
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
        private delegate string NameDecoder(int key);

        /// <summary>
        /// Offset is the resource position of a length-prefixed image. LoadedAssembly stays null
        /// until that image is first loaded.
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

        private static object syncRoot;
        /// <summary>
        /// This flag is 0 until the handler is attached and 1 afterwards.
        /// </summary>
        private static int registered;
        private static NameDecoder resourceNameDecoder;
        static EmbeddedAssemblyResolver()
        {
            syncRoot = new object();
            resourceNameDecoder = new NameDecoder(DecodeResourceName);
        }

        public static void Register()
        {
            // This is double-checked locking. The outer test skips the lock once registration is
            // done. The inner test under the lock stops two racing threads from both attaching the
            // handler.
            if (registered == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (registered == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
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
            char[] array = "²¸\u0087º\u008C".ToCharArray();
            int num = array.Length;
            while ((num = num - 1) >= 0)
            {
                // Each character is XOR'd with both 0x94 and key, so the name depends on key;
                // LoadAssembly passes 86.
                array[num] = (char)(array[num] ^ 0x94 ^ key);
            }
            return new string(array);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return LoadAssembly(args.Name);
        }

        private static Assembly LoadAssembly(string name)
        {
            byte[] array = null;
            Monitor.Enter(syncRoot);
            try
            {
                // The resource stream is opened again on every request. If the resource is absent,
                // the method falls through to return null.
                Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(86));
                if (stream != null)
                {
                    // formem is shared by all calls and filled once while syncRoot is held.
                    // TryFindEntry dereferences it, so ReadIndex must run before the lookup.
                    if (formem == null)
                    {
                        ReadIndex(stream);
                    }
                    if (TryFindEntry(name, out var entry))
                    {
                        if (entry.LoadedAssembly == null)
                        {
                            stream.Seek(entry.Offset, SeekOrigin.Begin);

                            BinaryReader binaryReader = new BinaryReader(stream);
                            // Each image is stored as a length XOR'd with 139836463, followed by
                            // that many bytes.
                            array = new byte[binaryReader.ReadInt32() ^ 139836463];

                            binaryReader.Read(array, 0, array.Length);
                            array = ((MemoryStream)wjqhgg.bodsxo(new MemoryStream(array))).ToArray();
                            // Because the result is cached on the entry, a later request that
                            // matches the same entry gets the same Assembly, even if it asks for a
                            // different version.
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
            // The method reaches this point when the resource is missing, when no entry matches,
            // or when any step threw and the catch swallowed it. Returning null lets the runtime
            // report the assembly as not found.
            return null;
        }

        private static bool TryFindEntry(string name, out Entry entry)
        {
            entry = null;
            if (formem.ContainsKey(name))
            {
                entry = (Entry)formem[name];
                return true;
            }
            string[] array = new AssemblyName(name).FullName.Split(',');
            foreach (string item in formem.Keys)
            {
                if (string.Equals(item.Split(',')[0], array[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (Entry)formem[item];
                    return true;
                }
            }
            return false;
        }

        private static void ReadIndex(Stream stream)
        {
            long indexOffset = 0L;
            int count = 0;
            string text = null;
            char[] array = null;
            long offset = 0L;

            BinaryReader binaryReader = new BinaryReader(stream);
            // The resource begins with an Int64 index offset XOR'd with 1916372987. At that offset
            // sit an Int32 entry count, then pairs of a string name and an Int64 image offset.
            indexOffset = binaryReader.ReadInt64() ^ 1916372987L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            count = binaryReader.ReadInt32();
            formem = new Hashtable();
            for (; count > 0; count--)
            {
                text = binaryReader.ReadString();
                array = new char[text.Length];
                for (int i = 0; i < array.Length; i++)
                {
                    // Each name character is XOR'd with 3943 to form the lookup key. If two
                    // entries decode to the same name, the later one overwrites the earlier.
                    array[i] = (char)((int)text[i] ^ 3943);
                }
                offset = binaryReader.ReadInt64();
                formem[new string(array)] = new Entry(offset);
            }
        }
    }
}
