/*
 * Loads assemblies carried inside one manifest resource when the runtime cannot find them. dljbko
 * hooks AppDomain.AssemblyResolve once. For each request, ResolveAssembly opens the resource named
 * by dljbkp(135) and reads its name-to-offset index into entries on first use. It then matches the
 * requested name, reads the blob at that entry's offset, passes it through ngtqtg.dljbmh and calls
 * Assembly.Load, caching the result per entry. All of this runs under syncRoot, and any exception
 * turns into a null result.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Threading;
#pragma warning disable 1591
namespace Iron.Pdf.Extensions
{
internal class ngtqsv {
private delegate string ResourceNameProvider(int key);

private static object syncRoot;
private static int installed;
private static Hashtable entries;

private static ResourceNameProvider resourceName;

static ngtqsv()
{
syncRoot = new object();
resourceName = dljbkp;
}
/// <summary>
/// The unlocked check avoids taking the lock once the handler is installed. The second check inside
/// the lock stops two racing threads from adding the handler twice.
/// </summary>
public static void dljbko()
{
if (installed == 0)
{
try
{
Monitor.Enter(syncRoot);
if (installed == 0)
{
AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
installed = 1;
}
}
finally
{
Monitor.Exit(syncRoot);
}
}
}
/// <summary>
/// Each character is XORed with 0x80 and with key, so the same fixed string gives a different name
/// for each key. ResolveAssembly passes 135.
/// </summary>
public static string dljbkp(int key)
{
char[] chars = "aFeD".ToCharArray();
int position = chars.Length;
while ((position -= 1) >= 0)
chars[position] = (char)((uint)(chars[position] ^ 0x80 ^ key));
return new string(chars);
}
private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
{
return ResolveAssembly(args.Name);
}
private static Assembly ResolveAssembly(string name)
{
byte[] data;
Monitor.Enter(syncRoot);
try
{
Stream stream = typeof(ngtqsv).Assembly.GetManifestResourceStream(resourceName(135));
if (stream != null)
{
// The index is read only once. Later requests reuse entries and only seek to a blob.
if (entries == null)
{
ReadIndex(stream);
}
if (TryFindEntry(name, out var entry))
{
// Loaded caches the Assembly, so each blob is read and loaded at most once.
if (entry.Loaded == null)
{
stream.Seek(entry.Offset, SeekOrigin.Begin);
BinaryReader reader = new BinaryReader(stream);
data = new byte[reader.ReadInt32() ^ 1854151647];
reader.Read(data, 0, data.Length);
// If ngtqtg.dljbmh returns anything other than a MemoryStream here, the cast throws and the catch
// below makes the result null.
data = ((MemoryStream)ngtqtg.dljbmh(new MemoryStream(data))).ToArray();
entry.Loaded = Assembly.Load(data);
}
return (Assembly)entry.Loaded;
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
private static bool TryFindEntry(string name, out EmbeddedAssembly entry)
{
entry = null;
if (entries.ContainsKey(name))
{
entry = (EmbeddedAssembly)entries[name];
return true;
}
string[] nameParts = new AssemblyName(name).FullName.Split(',');
IEnumerator enumerator = entries.Keys.GetEnumerator();
try
{
while (enumerator.MoveNext())
{
string key = (string)enumerator.Current;
string simpleName = key.Split(',')[0];
if (!string.Equals(simpleName, nameParts[0], StringComparison.OrdinalIgnoreCase))
{
continue;
}
entry = (EmbeddedAssembly)entries[key];
return true;
}
}
finally
{
if (enumerator is IDisposable disposable)
{
disposable.Dispose();
}
}
return false;
}

        private class EmbeddedAssembly
        {
            public long Offset;

            public object Loaded;

            public EmbeddedAssembly(long offset)
            {
                Offset = offset;
            }
        }

        /// <summary>
        /// The resource begins with an XORed Int64 that gives the index position. The index holds
        /// an Int32 count and then, for each entry, a name whose characters are XORed with 3630,
        /// followed by an Int64 blob offset. A repeated decoded name overwrites the earlier entry.
        /// </summary>
        private static void ReadIndex(Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            long indexOffset = reader.ReadInt64() ^ 1020449002L;
            input.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            entries = new Hashtable();
            for (int entryIndex = 0; entryIndex < count; entryIndex++)
            {
                string encodedName = reader.ReadString();
                char[] decodedName = new char[encodedName.Length];
                for (int position = 0; position < decodedName.Length; position++)
                {
                    decodedName[position] = (char)(encodedName[position] ^ 3630);
                }
                long offset = reader.ReadInt64();
                entries[new string(decodedName)] = new EmbeddedAssembly(offset);
            }
        }
    }
}
