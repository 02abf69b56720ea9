/*
 * Resolves assemblies the runtime cannot find by loading them from one manifest resource of the
 * containing assembly. Attach subscribes the resolve handler once; each request then goes to
 * GainAssembly. Under the shared gate lock, GainAssembly opens the resource and builds the name
 * table from its index on first use. It then looks the request up, by exact name or by simple
 * name, loads the bytes only the first time and caches the resulting Assembly in the entry. Any
 * failure returns null, which lets the runtime carry on with its normal failure path.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal class EmbeddedAssemblyLoader
    {
        /// <summary>
        /// Shared by Attach and GainAssembly, so subscribing, building the table and loading
        /// assemblies never overlap.
        /// </summary>
        private static object gate;
        /// <summary>
        /// Stays 0 until the handler is subscribed and becomes 1 afterwards, which keeps the
        /// handler from being added twice.
        /// </summary>
        private static int hookId;
        /// <summary>
        /// Maps decoded assembly names to entries; stays null until a resolve finds the resource.
        /// </summary>
        private static Hashtable _mappingTable;
        private static ResourceNameProvider resourceName;

        static EmbeddedAssemblyLoader()
        {
            gate = new object();
            resourceName = new ResourceNameProvider(GetResourceName);
        }

        public static void Attach()
        {
            // The check runs once outside the lock and again inside it, so concurrent first
            // callers subscribe only once and later calls skip locking.
            if (hookId == 0)
            {
                try
                {
                    Monitor.Enter(gate);
                    if (hookId == 0)
                    {
                        AppDomain currentDomain = AppDomain.CurrentDomain;
                        currentDomain.AssemblyResolve += new ResolveEventHandler(Resolve_AssemblyHandler);
                        hookId = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(gate);
                }
            }
        } // method

        /// <summary>
        /// XORs each character with 138 and then with key; GainAssembly passes 145.
        /// </summary>
        public static string GetResourceName(int key)
        {
            char[] chars = "|QOQ".ToCharArray();
            int index = chars.Length;
            while (--index >= 0)
                chars[index] = (char)(chars[index] ^ 138 ^ key);
            return new string(chars);
        } // method

        private static Assembly Resolve_AssemblyHandler(object sender, ResolveEventArgs args)
        {
            return GainAssembly(args.Name);
        } // method

        // The real method for getting the assembly from the resources
        private static Assembly GainAssembly(string resource)
        {
            byte[] body;

            lock (gate)
            {
                try
                {
                    // A new stream is opened on every request, and the offsets stored in the table
                    // are absolute positions within it.
                    var stream = typeof(EmbeddedAssemblyLoader).Assembly.GetManifestResourceStream(resourceName(145));

                    if (stream != null)
                    {
                        // Read the meta-data

                        if (_mappingTable == null)
                        {
                            // The index is read only once; later requests only seek to an entry's
                            // data.
                            PopulateMapping(stream);
                        }

                        DependencyEntry quadruple;

                        if (TryDereference(resource, out quadruple))
                        {
                            // A null _blob means the entry has not been loaded yet; once loaded,
                            // every matching request returns the same Assembly.
                            if (quadruple._blob == null)
                            {
                                stream.Seek(quadruple._dataOffset, SeekOrigin.Begin);
                                var br = new BinaryReader(stream);
                                // The payload is stored as an Int32 length XORed with a constant,
                                // followed by that many bytes, which go through bgmpkq.dwpdxf
                                // before Assembly.Load.
                                var assembly_body = new byte[br.ReadInt32() ^ 1296228192];
                                br.Read(assembly_body, 0, assembly_body.Length);

                                body = bgmpkq.dwpdxf(new MemoryStream(assembly_body)).ToArray();
                                quadruple._blob = Assembly.Load(body);
                            }

                            return (Assembly)quadruple._blob;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // Reached when the resource is missing, the name has no match or any step threw.
            return null;
        } // method

        // Find the mapping between the dependency's simple name and the dynamic assembly
        private static bool TryDereference(string name, out DependencyEntry entry)
        {
            bool result = default;
            entry = null;

            // An exact key match wins.
            if (_mappingTable.ContainsKey(name))
            {
                entry = (DependencyEntry)_mappingTable[name];
                return true;
            }

            else
            {
                // Ignore the version and search by the simple name
                var tmp = new AssemblyName(name).FullName.Split(',');

                IEnumerator enumerator = _mappingTable.Keys.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var candidate = (string)enumerator.Current;

                        if (string.Equals(candidate.Split(',')[0], tmp[0], StringComparison.OrdinalIgnoreCase))
                        {
                            result = true;
                            entry = (DependencyEntry)_mappingTable[candidate];
                            break;
                        }
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
            }

            return result;
        }

        // Extract the meta-data
        private static void PopulateMapping(Stream stream)
        {
            var rdr = new BinaryReader(stream);

            // The stream begins with the table position as an Int64 XORed with a constant; the
            // table holds an unmasked Int32 count, then for each entry a length-prefixed name and
            // an Int64 data offset.
            long tableOffset = rdr.ReadInt64() ^ 1417264391L;
            stream.Seek(tableOffset, SeekOrigin.Begin);
            int numOfDependencies = rdr.ReadInt32();
            long dataOffset;
            string dependancyName;
            char[] chars;

            _mappingTable = new Hashtable();

            for (int index = 0; index < numOfDependencies; ++index)
            {
                dependancyName = rdr.ReadString();
                chars = new char[dependancyName.Length];

                int i = 0;
                while (i < chars.Length)
                {
                    // Each character is XORed with 4004 to recover the key.
                    chars[i] = (char)(dependancyName[i] ^ 4004);
                    ++i;
                }

                dataOffset = rdr.ReadInt64();
                // With the indexer, a duplicate name overwrites the earlier entry and does not
                // throw.
                _mappingTable[new string(chars)] = new DependencyEntry(dataOffset);
            }
        }

        private delegate string ResourceNameProvider(int key);

        /// <summary>
        /// _dataOffset is the position of the payload's length prefix; _blob holds the loaded
        /// Assembly after the first load.
        /// </summary>
        private class DependencyEntry
        {
            public long _dataOffset;
            public object _blob;

            public DependencyEntry(long offset)
            {
                _dataOffset = offset;
            } // constructor
        } // class

    } // class
} // namespace
