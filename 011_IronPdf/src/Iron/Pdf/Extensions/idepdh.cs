/*
 * Loads assemblies from one embedded resource when the runtime fails to resolve them. swuozc
 * registers OnAssemblyResolve on the current AppDomain once, guarded by syncRoot and the
 * resolverInstalled flag. On each resolve request the resource named by swuozd(88) is opened. The
 * first request reads its name index into entries, and a matching entry's blob is read at its
 * offset, passed through idepdq.swupcb and loaded with Assembly.Load. Loaded assemblies are cached
 * on their entry, and syncRoot serialises all of this work.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal class idepdh
    {
        #region Fields

        /// <summary>
        /// Offset is the absolute position of the entry's blob in the resource. LoadedAssembly
        /// caches the loaded assembly so that each entry is loaded at most once.
        /// </summary>
        private class AssemblyEntry
        {
            public long Offset;
            public object LoadedAssembly;
            public AssemblyEntry(long offset) => Offset = offset;
        }

        private delegate string NameDecoder(int key);

        private static object syncRoot;
        private static int resolverInstalled;
        private static Hashtable entries;
        private static NameDecoder resourceName;
        
        #endregion

        #region Constructors

        static idepdh()
        {
            syncRoot = new object();
            resourceName = new NameDecoder(swuozd);
        }

        #endregion

        #region Public Methods

        public static void swuozc()
        {
            // The unlocked check skips the lock once the handler is registered. The second check
            // inside the lock stops two racing callers from adding the handler twice.
            if (resolverInstalled == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (resolverInstalled == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
                        resolverInstalled = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        public static string swuozd(int key)
        {
            char[] chars = "¯¾ª½".ToCharArray();
            // Each character is XORed with both 149 and the caller's key, so the same stored text
            // yields a different name for each key.
            for (int i = chars.Length - 1; i >= 0; i--) chars[i] = (char)(((int)chars[i]) ^ 149 ^ key);
            return new string(chars);
        }

        #endregion

        #region Private Methods

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return ResolveEmbeddedAssembly(args.Name);
        }

        private static Assembly ResolveEmbeddedAssembly(string name)
        {
            // The lock is held for the whole lookup, so the index is built once and two threads
            // cannot load the same entry twice.
            Monitor.Enter(syncRoot);
            try
            {
                // A fresh resource stream is opened and disposed on every request, and only
                // entries survives between calls. A missing resource falls through to return null.
                using (Stream resource = typeof(idepdh).Assembly.GetManifestResourceStream(resourceName(88)))
                {
                    if (resource != null)
                    {
                        if (entries == null)
                        {
                            ReadIndex(resource);
                        }

                        if (TryFindEntry(name, out AssemblyEntry entry))
                        {
                            if (entry.LoadedAssembly == null)
                            {

                                // At Offset the blob holds an Int32 length XORed with a key,
                                // followed by that many bytes. Disposing the reader also closes
                                // the resource stream.
                                resource.Seek(entry.Offset, SeekOrigin.Begin);

                                byte[] data;
                                using (BinaryReader reader = new BinaryReader(resource))
                                {
                                    data = new byte[reader.ReadInt32() ^ 1312467305];
                                    reader.Read(data, 0, data.Length);
                                }

                                data = idepdq.swupcb(new MemoryStream(data)).ToArray();

                                entry.LoadedAssembly = Assembly.Load(data);
                            }

                            return (Assembly)entry.LoadedAssembly;
                        }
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

            // This line is reached on a missing resource, an unknown name or any exception, since
            // the empty catch discards errors. Returning null lets the runtime go on to other
            // handlers or report the failure.
            return null;
        }

        private static bool TryFindEntry(string name, out AssemblyEntry entry)
        {
            entry = null;

            if (entries.ContainsKey(name))
            {
                entry = (AssemblyEntry)entries[name];
                return true;
            }
            
            // AssemblyName throws on a malformed name, and the caller's catch turns that into
            // null. When several keys share a simple name, the first one in Hashtable enumeration
            // order is returned.
            string[] parts = new AssemblyName(name).FullName.Split(',');

            foreach (string className in entries.Keys)
            {
                if (string.Equals(className.Split(',')[0], parts[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (AssemblyEntry)entries[className];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The resource starts with an Int64, XORed with a key, that gives the absolute position of
        /// the index. At that position an Int32 entry count is followed by that many pairs. Each
        /// pair is a length-prefixed string, with every character XORed with 3723, and an Int64
        /// blob offset. A repeated name keeps the last offset read.
        /// </summary>
        private static void ReadIndex(Stream stream)
        {
            BinaryReader br = new BinaryReader(stream);
            long l1 = br.ReadInt64() ^ 2066285543L;
            stream.Seek(l1, SeekOrigin.Begin);
            int length = br.ReadInt32();
            entries = new Hashtable();

            for (int i = 0; i < length; ++i)
            {
                string className = br.ReadString();
                char[] chars = new char[className.Length];
                for (int i4 = 0; i4 < chars.Length; ++i4) chars[i4] = (char)(((int)className[i4]) ^ 3723);

                l1 = br.ReadInt64();
                entries[new string(chars)] = new AssemblyEntry(l1);
            }
        }
        
        #endregion
    }
}
