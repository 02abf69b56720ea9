/*
 * Resolves assemblies the runtime cannot find by loading them from one embedded resource.
 * Initialize hooks AppDomain.AssemblyResolve once. Each resolve opens the resource, builds a
 * name-to-offset map on the first call that reaches it, finds the entry, then loads and caches
 * that assembly. Both registration and resolving run under syncRoot.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

internal partial class jowwwl
{
    private static object syncRoot;

    private static int isInitialized;

    private static ResourceNameDecoder resourceNameDecoder;

    static jowwwl()
    {
        syncRoot = new object();
        resourceNameDecoder = new ResourceNameDecoder(DecodeResourceName);
    }

    /// <summary> Registers the resolver for embedded assemblies once. </summary>
    public static void Initialize()
    {
        // Double-checked: the unlocked test skips the lock after setup, and the locked retest
        // stops two racing threads from adding the handler twice.
        if (isInitialized == 0)
        {
            try
            {
                Monitor.Enter(syncRoot);
                if (isInitialized == 0)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
                    isInitialized = 1;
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
        char[] chars = "\u008C¼¥\u0090".ToCharArray();
        int index = chars.Length;
        while ((index -= 1) >= 0)
            chars[index] = (char)(chars[index] ^ 120 ^ key);
        return new string(chars);
    }

    private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) => LoadEmbeddedAssembly(args.Name);

    /// <summary> Assembly(name). </summary>
    /// <param name="name">parameter.</param>
    /// <returns> the assembly value. </returns>
    private static Assembly LoadEmbeddedAssembly(string name)
    {
        Monitor.Enter(syncRoot);
        try
        {
            Stream stream = typeof(jowwwl).Assembly.GetManifestResourceStream(resourceNameDecoder.Invoke(158));
            // With no such resource the method returns null, which the runtime treats as an
            // unresolved assembly.
            if (stream != null)
            {
                // The map is built only once; later calls reuse it with their own fresh stream,
                // since the stored offsets are absolute positions in the resource.
                if (vcmixl == null) ReadAssemblyMap(stream);
                if (TryGetAssemblyInfo(name, out EmbeddedAssemblyInfo info))
                {
                    if (info.LoadedAssembly == null)
                    {
                        stream.Seek(info.Offset, SeekOrigin.Begin);
                        BinaryReader reader = new BinaryReader(stream);
                        // An entry starts with its byte length XORed with a constant; the payload
                        // goes through jowwwu.diitql, and the bytes of the resulting MemoryStream
                        // are loaded.
                        byte[] data = new byte[reader.ReadInt32() ^ 1196762281];
                        reader.Read(data, 0, data.Length);
                        data = ((MemoryStream)jowwwu.diitql(new MemoryStream(data))).ToArray();
                        // Caching means repeated requests for the same entry return the same
                        // Assembly instead of loading the bytes again.
                        info.LoadedAssembly = Assembly.Load(data);
                    }
                    return (Assembly)info.LoadedAssembly;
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
        // Also reached after any exception, since the catch discards it, so read or load failures
        // resolve to null as well.
        return null;
    }

    /// <summary> Bool try get asm(asm, out info). </summary>
    /// <returns> true if it succeeds, false if it fails. </returns>
    private static bool TryGetAssemblyInfo(string name, out EmbeddedAssemblyInfo info)
    {
        info = null;
        if (vcmixl.ContainsKey(name))
        {
            info = (EmbeddedAssemblyInfo)vcmixl[name];
            return true;
        }

        string[] requestedParts = new AssemblyName(name).FullName.Split(',');
        foreach (object key in vcmixl.Keys)
        {
            string candidate = (string)key;
            if (string.Equals(candidate.Split(',')[0], requestedParts[0], StringComparison.OrdinalIgnoreCase))
            {
                info = (EmbeddedAssemblyInfo)vcmixl[candidate];
                return true;
            }
        }
        return false;
    }

    /// <summary> Init map(key). </summary>
    /// <param name="stream">parameter.</param>
    private static void ReadAssemblyMap(Stream stream)
    {
        BinaryReader reader = new BinaryReader(stream);
        // The first eight bytes, XORed with a constant, give the map's position. The map is a
        // count, then entries made of a name whose characters are each XORed with 3945 and an
        // Int64 offset; a repeated name overwrites the earlier entry.
        long mapOffset = reader.ReadInt64() ^ 1296943550L;
        stream.Seek(mapOffset, SeekOrigin.Begin);
        int count = reader.ReadInt32();
        vcmixl = new Hashtable();
        for (int entry = 0; entry < count; entry++)
        {
            string encodedName = reader.ReadString();
            char[] assemblyName = new char[encodedName.Length];
            for (int i = 0; i < assemblyName.Length; i++)
                assemblyName[i] = (char)(encodedName[i] ^ 3945);
            long offset = reader.ReadInt64();
            vcmixl[new string(assemblyName)] = new EmbeddedAssemblyInfo(offset);
        }
    }

    private class EmbeddedAssemblyInfo
    {
        public long Offset;

        public object LoadedAssembly;

        public EmbeddedAssemblyInfo(long offset) => Offset = offset;
    }

    private delegate string ResourceNameDecoder(int key);
}
