/*
 * Loads assemblies embedded in a manifest resource when the runtime cannot find them. Register
 * hooks AppDomain.AssemblyResolve once. On each resolve request, a lazily read index maps assembly
 * names to offsets in the resource. The payload at that offset is read, passed through
 * rsqcts.oykqvq and loaded. syncRoot serializes registration and every resolve, so the shared
 * index and the loaded-assembly cache are only touched under the lock.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal class EmbeddedAssemblyResolver
    {
        private static object       syncRoot;
        /// <summary>
        /// 0 until the handler has been attached, 1 afterwards; it is never reset.
        /// </summary>
        private static int          isRegistered;
        /// <summary>
        /// Maps decoded full assembly names to AssemblyEntry records. It stays null until the first
        /// resolve that finds the resource.
        /// </summary>
        private static Hashtable    assemblies;

        private delegate string ResourceNameProvider(int rcid);

        private static ResourceNameProvider resourceName;

        static EmbeddedAssemblyResolver() {
            syncRoot = new object();
            resourceName = GetResourceName;
        }

        public EmbeddedAssemblyResolver() {
        }

        /// <summary>
        /// Double-checked registration: the unlocked test skips the lock once the handler is
        /// attached, and the locked re-test stops two racing callers from adding the handler twice.
        /// </summary>
        public static void Register() {
            if (isRegistered != 0)
            {
                return;
            }
            try {
                Monitor.Enter(syncRoot);
                if (isRegistered != 0)
                {
                    return;
                }
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
                isRegistered = 1;
            }
            finally {
                Monitor.Exit(syncRoot);
            }
        }
        public static string GetResourceName(int key)
        {
            char[] chars = "\u008A¶ª\u0087".ToCharArray();
            int position = chars.Length;
            while (--position >= 0)
                chars[position] = (char) (chars[position] ^ 110 ^ key);
            return new string(chars);
        }
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) => Resolve(args.Name);
        /// <summary>
        /// Holds syncRoot for the whole lookup and load. Concurrent requests therefore cannot read
        /// the index twice or load the same entry twice.
        /// </summary>
        private static Assembly Resolve(string name)
        {
            Monitor.Enter(syncRoot);
            try {
                // The resource name is rebuilt from key 129 on each call. A missing resource gives
                // a null stream and the method returns null.
                Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName(129));
                if (stream != null) {
                    if(assemblies == null)
                        ReadIndex(stream);
                    if (TryFind(name, out var assemblyInfo)) {
                        // A loaded assembly is cached on its entry, so later requests for the same
                        // name return it without rereading the stream.
                        if(assemblyInfo.LoadedAssembly == null) {
                            stream.Seek(assemblyInfo.Offset, SeekOrigin.Begin);
                            BinaryReader reader = new BinaryReader(stream);
                            // The payload is a masked Int32 byte count followed by that many
                            // bytes, starting at the entry's offset.
                            byte[] buffer = new byte[reader.ReadInt32() ^ 892815311];
                            reader.Read(buffer, 0, buffer.Length);

                            buffer = rsqcts.oykqvq(new MemoryStream(buffer)).ToArray();

                            assemblyInfo.LoadedAssembly = Assembly.Load(buffer);
                        }

                        return (Assembly) assemblyInfo.LoadedAssembly;
                    }
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(syncRoot);
            }
            // Returning null, including after any swallowed exception, tells the runtime this
            // handler could not supply the assembly.
            return null;
        }

        private static bool TryFind(string name, out AssemblyEntry entry) {
            entry = null;
            if (assemblies.ContainsKey(name))
            {
                entry = (AssemblyEntry) assemblies[name];
                return true;
            }
            // AssemblyName throws on a malformed name; Resolve's catch turns that into a null
            // result.
            var assemblyStringParts = new AssemblyName(name).FullName.Split(',');
            IEnumerator enumerator = assemblies.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string current = (string) enumerator.Current;
                    if (string.Equals(current.Split(',')[0], assemblyStringParts[0], StringComparison.OrdinalIgnoreCase))
                    {
                        var flag = true;
                        entry = (AssemblyEntry) assemblies[current];
                        return flag;
                    }
                }
            }
            finally
            {
                (enumerator as IDisposable)?.Dispose();
            }
            return false;
        }

        private static void ReadIndex(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            // The first eight bytes hold the masked absolute offset of the index table.
            long indexOffset = reader.ReadInt64() ^ 744254825L;
            stream.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            assemblies = new Hashtable();
            for (int entry = 0; entry < count; ++entry)
            {
                string encodedName = reader.ReadString();
                char[] decodedName = new char[encodedName.Length];
                for (int index = 0; index < decodedName.Length; ++index)
                    decodedName[index] = (char) (encodedName[index] ^ 3989);
                long offset = reader.ReadInt64();
                // A duplicate name replaces the earlier entry rather than throwing.
                assemblies[new string(decodedName)] = new AssemblyEntry(offset);
            }
        }

        /// <summary>
        /// Offset points at the entry's length-prefixed payload. LoadedAssembly stays null until
        /// the first successful load.
        /// </summary>
        private class AssemblyEntry
        {
            public long Offset;
            public object LoadedAssembly;

            public AssemblyEntry(long offset) => Offset = offset;
        }
    }
}
