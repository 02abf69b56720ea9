/*
 * Supplies assemblies the runtime cannot find from one embedded resource that holds an index and
 * packed assembly images. Register hooks AppDomain.AssemblyResolve once; each request then opens
 * the resource, reads the index into jswrxn on first use, matches the requested name and loads the
 * stored bytes, caching the Assembly on its Entry. All of this runs under syncRoot, and any
 * failure returns null so the runtime carries on with its normal failure path.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions;

internal partial class EmbeddedAssemblyResolver
{
	/// <summary>
	/// Index record: Offset is the byte position of a packed image within the resource; Assembly
	/// stays null until the first load.
	/// </summary>
	private class Entry
	{
		public long Offset;

		public object Assembly;

		public Entry(long offset)
		{
			Offset = offset;
		}
	}

	private delegate string ResourceNameDecoder(int key);

	private static object syncRoot = new object();

	/// <summary>
	/// 0 until Register has attached the handler, then 1.
	/// </summary>
	private static int initialized;

	private static ResourceNameDecoder decodeName = EmbeddedAssemblyResolver.DecodeName;

	public static void Register()
	{
		// The unlocked test skips locking after setup; the test inside the lock stops two threads
		// from both attaching the handler.
		if (initialized != 0)
		{
			return;
		}
		try
		{
			Monitor.Enter(syncRoot);
			if (initialized == 0)
			{
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(EmbeddedAssemblyResolver.OnAssemblyResolve);
				initialized = 1;
			}
		}
		finally
		{
			Monitor.Exit(syncRoot);
		}
	}

	public static string DecodeName(int key)
	{
		char[] array = "".ToCharArray();
		int num = array.Length;
		while (--num >= 0)
		{
			array[num] = (char)(array[num] ^ 0x95 ^ key);
		}
		return new string(array);
	}

	private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
	{
		return Resolve(args.Name);
	}

	private static Assembly Resolve(string assemblyName)
	{
		Monitor.Enter(syncRoot);
		try
		{
			// A fresh resource stream is opened on every request; when it is null the method falls
			// through and returns null.
			Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(decodeName(120));
			if (manifestResourceStream != null)
			{
				if (jswrxn == null)
				{
					ReadIndex(manifestResourceStream);
				}
				if (TryFind(assemblyName, out var entry))
				{
					if (entry.Assembly == null)
					{
						manifestResourceStream.Seek(entry.Offset, SeekOrigin.Begin);
						BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
						// Each image is prefixed by its masked byte length, and its bytes pass
						// through dapcml.gkonfs, whose result is cast to MemoryStream, before
						// Assembly.Load.
						byte[] array = new byte[binaryReader.ReadInt32() ^ 613966004];
						binaryReader.Read(array, 0, array.Length);
						array = ((MemoryStream)dapcml.gkonfs(new MemoryStream(array))).ToArray();
						entry.Assembly = Assembly.Load(array);
					}
					return (Assembly)entry.Assembly;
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
		// Reached when the resource is absent, no entry matches, or any step threw.
		return null;
	}

	private static bool TryFind(string assemblyName, out Entry entry)
	{
		if (jswrxn.ContainsKey(assemblyName))
		{
			entry = (Entry)jswrxn[assemblyName];
			return true;
		}
		entry = null;
		// Fallback on the simple name: the first comma-separated part of the request is compared
		// case-insensitively with each key's first part, ignoring version, culture and token. With
		// several matches the first enumerated wins, and Hashtable order is not defined.
		string[] array = new AssemblyName(assemblyName).FullName.Split(',');
		IEnumerator enumerator = jswrxn.Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string text = (string)enumerator.Current;
				if (string.Equals(text.Split(',')[0], array[0], StringComparison.OrdinalIgnoreCase))
				{
					entry = (Entry)jswrxn[text];
					return true;
				}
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

	private static void ReadIndex(Stream stream)
	{
		BinaryReader binaryReader = new BinaryReader(stream);
		// The stream opens with a masked Int64 offset of the index; the index holds a count, then
		// per entry a masked name string and an unmasked Int64 image offset.
		long num = binaryReader.ReadInt64() ^ 1184610853L;
		stream.Seek(num, SeekOrigin.Begin);
		int num2 = binaryReader.ReadInt32();
		jswrxn = new Hashtable();
		for (int i = 0; i < num2; i++)
		{
			string text = binaryReader.ReadString();
			char[] array = new char[text.Length];
			for (int j = 0; j < array.Length; j++)
			{
				// Each name character is XORed with 0xFE3 to get the key used for lookup.
				array[j] = (char)(text[j] ^ 0xFE3);
			}
			long num3 = binaryReader.ReadInt64();
			jswrxn[new string(array)] = new Entry(num3);
		}
	}
}
