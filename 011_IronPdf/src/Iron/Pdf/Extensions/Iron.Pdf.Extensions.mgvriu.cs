/*
 * Hooks AppDomain.AssemblyResolve once and answers each request from one manifest resource that
 * holds an index of names and offsets plus the assembly bodies. On the first request the index is
 * read into entries. Later requests reuse it and load each matched body at most once, caching the
 * result in its AssemblyEntry. Install, the index read and every load run under SyncRoot, which
 * guards the shared entries table and the cached assemblies.
 */
namespace Iron.Pdf.Extensions;
using System;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Threading;
#pragma warning disable
/// <summary>
/// Resolves assemblies embedded as compressed resources and caches each one once loaded.
/// </summary>
internal class EmbeddedAssemblyResolver
{
    private class AssemblyEntry
    {
        /// <summary>
        /// Absolute position in the resource of the body's length prefix.
        /// </summary>
        public long Offset;

        /// <summary>
        /// Stays null until the body is first loaded, and then holds the Assembly returned for
        /// every later match.
        /// </summary>
        public object LoadedAssembly;

        public AssemblyEntry(long offset)
        {
            Offset = offset;
        }
    }

    private static object SyncRoot;

    /// <summary>
    /// Set to 1 once the handler is attached; it is read outside the lock first.
    /// </summary>
    private static int installed;

    private delegate string ResourceNameDecoder(int key);

    private static Hashtable entries;

    private static ResourceNameDecoder resourceNameDecoder;

    /// <summary>
    /// The outer check skips the lock once installed. The inner check stops a thread that waited on
    /// the lock from attaching the handler a second time.
    /// </summary>
    public static void Install()
    {
        if (installed == 0)
        {
            try
            {
                Monitor.Enter(SyncRoot);
                if (installed == 0)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                    installed = 1;
                }
            }
            finally
            {
                Monitor.Exit(SyncRoot);
            }
        }
    }

    public static string DecodeResourceName(int key)
    {
        char[] array = "}Xh}h".ToCharArray();
        int num = array.Length;
        while (--num >= 0)
        {
            // Each character is XORed with 0x7F and the key; LoadAssembly passes 96.
            array[num] = (char)(array[num] ^ 0x7F ^ key);
        }

        return new string(array);
    }

    static EmbeddedAssemblyResolver()
    {
        SyncRoot = new object();
        resourceNameDecoder = DecodeResourceName;
    }

    private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
        return LoadAssembly(args.Name);
    }

    /// <summary>
    /// Returns null when the resource is absent, no entry matches, or any step throws, because the
    /// empty catch swallows the exception. AssemblyResolve treats null as "not found".
    /// </summary>
    private static Assembly LoadAssembly(string name)
    {
        byte[] rawAssembly = default(byte[]);
        Monitor.Enter(SyncRoot);
        try
        {
            Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(96));
            if (manifestResourceStream != null)
            {
                if (entries == null)
                {
                    ReadIndex(manifestResourceStream);
                }

                if (TryFindEntry(name, out var entry))
                {
                    if (entry.LoadedAssembly == null)
                    {
                        manifestResourceStream.Seek(entry.Offset, SeekOrigin.Begin);
                        BinaryReader reader = new BinaryReader(manifestResourceStream);
                        // A body is a masked Int32 length followed by that many bytes, which pass
                        // through mgvrjd.dtpfat before Assembly.Load.
                        rawAssembly = new byte[reader.ReadInt32() ^ 1718933356];
                        reader.Read(rawAssembly, 0, rawAssembly.Length);
                        rawAssembly = mgvrjd.dtpfat(new MemoryStream(rawAssembly)).ToArray();
                        entry.LoadedAssembly = Assembly.Load(rawAssembly);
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
            Monitor.Exit(SyncRoot);
        }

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

        string[] array = new AssemblyName(name).FullName.Split(',');
        foreach (string text in entries.Keys)
        {
            if (string.Equals(text.Split(',')[0], array[0], StringComparison.OrdinalIgnoreCase))
            {
                entry = (AssemblyEntry)entries[text];
                return true;
            }
        }

        return false;
    }

    private static void ReadIndex(Stream stream)
    {
        BinaryReader binaryReader = new BinaryReader(stream);
        // The header is a masked Int64 giving where the index starts. Each index entry is a name
        // whose characters are XORed with 0xFF8, followed by that body's offset.
        long indexOffset = binaryReader.ReadInt64() ^ 1064112467L;
        stream.Seek(indexOffset, SeekOrigin.Begin);
        int count = binaryReader.ReadInt32();
        entries = new Hashtable();
        for (int i = 0; i < count; i++)
        {
            string text = binaryReader.ReadString();
            char[] array = new char[text.Length];
            for (int j = 0; j < array.Length; j++)
            {
                array[j] = (char)(text[j] ^ 0xFF8);
            }

            long offset = binaryReader.ReadInt64();
            // For a repeated name, the later entry replaces the earlier one.
            entries[new string(array)] = new AssemblyEntry(offset);
        }
    }
}
