/*
 * Registers a handler on the current AppDomain's AssemblyResolve event that serves assemblies from
 * one embedded manifest resource. On the first request, the handler reads an index of names and
 * offsets from that resource into a Hashtable. It then finds the requested name, by exact match
 * first and otherwise by simple name. It reads and decompresses the length-prefixed bytes at the
 * entry's offset, loads them and caches the Assembly on the entry. One lock covers both the
 * one-time registration and every lookup.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// resolver for assemblies embedded as resources
    /// </summary>
    internal class IronSimplePdfiumEvalCore
    {
        /// <summary>
        /// Shared by ResolveLocal and the resolver, so registration and table building never
        /// overlap.
        /// </summary>
        private static object _lock;
        /// <summary>
        /// 0 until the handler is registered and 1 afterwards. Once it is 1, the handler is never
        /// added again.
        /// </summary>
        private static int _status = 0;
        private delegate string EncodedStringGetter(int id);
        private static EncodedStringGetter _encodedStringGetter;
        /// <summary>
        /// Null until the first resolve request reads the index. Afterwards it maps each stored
        /// name to its DependencyDescriptor.
        /// </summary>
        private static Hashtable? _smartAssemblyDependencies;

        /// <summary>
        /// static constructor
        /// </summary>
        static IronSimplePdfiumEvalCore()
        {
            _lock = new object();
            _encodedStringGetter = new EncodedStringGetter(GetEncodedString);
        }

        /// <summary>
        /// registers the embedded assembly resolver
        /// </summary>
        public static void ResolveLocal()
        {
            // Double-checked locking: the outer test avoids taking the lock after registration.
            // The inner test stops two racing threads from both adding the handler, which would
            // make every resolve run twice.
            if(_status == 0)
            {
                try
                {
                    System.Threading.Monitor.Enter(_lock);
                    {
                        if(_status == 0)
                        {
                            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                            _status = 1;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(_lock);
                }
            }
        }

        /// <summary>
        /// gets encoded string
        /// </summary>
        public static string GetEncodedString(int segment)
        {
            char[] chars = ("¿¬" + "\u008A" + "´").ToCharArray();
            int i = chars.Length;
            while(--i >= 0)
                chars[i] = (char)((int)chars[i] ^ 127 ^ segment);
            return new string(chars);
        }

        /// <summary>
        /// assembly resolver event
        /// </summary>
        private static Assembly? CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs e)
        {
            return ResolveInlineAssemblyDependencies(e.Name);
        }

        /// <summary>
        /// assembly resolver
        /// </summary>
        private static Assembly? ResolveInlineAssemblyDependencies(string resource)
        {
            byte[]? assemblyData = null;
            // The whole lookup runs under the lock, so the index is read once and each assembly is
            // loaded at most once, even with concurrent resolve events.
            Monitor.Enter(_lock);
            try
            {
                var resourceStream = typeof(IronSimplePdfiumEvalCore).Assembly
                    .GetManifestResourceStream(_encodedStringGetter(133));
                if(resourceStream != null)
                {
                    // LoadKeys reads from the stream's start. Later calls skip it and use the
                    // cached table, seeking straight to an entry's offset.
                    if(_smartAssemblyDependencies == null)
                        LoadKeys(resourceStream);
                    if(TryGetAssembliesFromResourceString(resource, out DependencyDescriptor assemblyDescriptor))
                    {
                        if (assemblyDescriptor.Assembly == null)
                        {
                            resourceStream.Seek(assemblyDescriptor.Start, SeekOrigin.Begin);
                            BinaryReader reader = new BinaryReader(resourceStream);
                            // The entry begins with an Int32 length XORed with a fixed value. That
                            // many bytes follow, and they are decompressed before loading.
                            assemblyData = new byte[reader.ReadInt32() ^ 148539081];
                            reader.Read(assemblyData, 0, assemblyData.Length);

                            assemblyData = ((System.IO.MemoryStream)ResourceDecompressor.Decompress(new System.IO.MemoryStream(assemblyData))).ToArray();
                            // The loaded Assembly is stored on the shared descriptor, so later
                            // requests matching this entry return it without reading the resource
                            // again.
                            assemblyDescriptor.Assembly = Assembly.Load(assemblyData);
                        }

                        return (Assembly)assemblyDescriptor.Assembly;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                Monitor.Exit(_lock);
            }

            return null;
        }

        private static bool TryGetAssembliesFromResourceString(string resource, out DependencyDescriptor assembly)
        {
            assembly = null;
            if (_smartAssemblyDependencies.ContainsKey(resource))
            {
                assembly = (DependencyDescriptor)_smartAssemblyDependencies[resource];
                return true;
            }

            // A malformed name makes the AssemblyName constructor throw, and the caller's catch
            // turns that into a null result.
            var parts = new AssemblyName(resource).FullName.Split(',');
            var enumlist = _smartAssemblyDependencies.Keys.GetEnumerator();

            try
            {
                while (enumlist.MoveNext())
                {
                    string key = (string)enumlist.Current;
                    if (string.Equals(key.Split(',')[0], parts[0], StringComparison.OrdinalIgnoreCase))
                    {
                        assembly = (DependencyDescriptor)_smartAssemblyDependencies[key];
                        return true;
                    }
                }
            }
            finally
            {
                if (enumlist is IDisposable)
                    ((IDisposable)enumlist).Dispose();
            }

            return false;
        }

        private static void LoadKeys(Stream stream)
        {
            var reader = new BinaryReader(stream);
            // The index layout is: an Int64 at the stream start, XORed with a fixed value, giving
            // the index offset. At that offset comes an Int32 entry count, then, per entry, a
            // BinaryReader string whose characters are XORed with 3733, followed by an Int64
            // offset for that entry's data.
            long tableStart = reader.ReadInt64() ^ 436995562L;
            stream.Seek(tableStart, SeekOrigin.Begin);
            int numDependencies = reader.ReadInt32();
            _smartAssemblyDependencies = new Hashtable();

            int i = 0;
            while (i < numDependencies)
            {
                string encodedName = reader.ReadString();
                char[] dest = new char[encodedName.Length];

                int j = 0;
                while (j < dest.Length)
                {
                    dest[j] = (char)(encodedName[j] ^ 3733);
                    j++;
                }

                long start = reader.ReadInt64();
                // The indexer is used rather than Add, so a repeated name keeps the last offset
                // read instead of throwing.
                _smartAssemblyDependencies[new string(dest)] = new DependencyDescriptor(start);
                i++;
            }
        }

        /// <summary>
        /// Start is the entry's offset in the resource. Assembly stays null until the first
        /// successful load.
        /// </summary>
        private class DependencyDescriptor
        {
            public long Start;
            public object Assembly;

            public DependencyDescriptor(long start)
            {
                Start = start;
            }
        }
    }
}
