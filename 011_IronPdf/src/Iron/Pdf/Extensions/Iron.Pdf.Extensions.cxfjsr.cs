/*
 * Loads assemblies from an embedded resource when the runtime can't find them. Register hooks
 * AppDomain.AssemblyResolve only once. On each request Resolve opens the resource and builds a
 * name-to-offset index on first use. It finds an entry by full name or by simple name ignoring
 * case, then reads that entry's bytes, passes them through cxfjta.tddwrn and loads them once,
 * caching the assembly in the entry. Any exception makes Resolve return null, so the request falls
 * through to other handlers.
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
		private static object syncRoot;
		private static int registered;
		private static EmbeddedAssemblyResolver.NameDecoder nameDecoder;
		static EmbeddedAssemblyResolver()
		{
			syncRoot = new object();
			nameDecoder = new EmbeddedAssemblyResolver.NameDecoder(DecodeResourceName);
		}
		public static void Register()
		{
			// The unlocked check avoids taking the lock after registration; the second check
			// inside the lock stops two threads from both adding the handler.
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
			char[] array = "".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 113 ^ key);
			}
			return new string(array);
		}
		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			return Resolve(args.Name);
		}
		private static Assembly Resolve(string name)
		{
			byte[] bytes = null;
			// The whole lookup runs under syncRoot, so the shared index and each entry's cached
			// assembly are built by one thread at a time.
			Monitor.Enter(syncRoot);
			try
			{
				Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(nameDecoder.Invoke(150));
				if (stream != null)
				{
					// The index is read once; later calls reuse dagfdw.
					if (dagfdw == null)
					{
						ReadIndex(stream);
					}
					EmbeddedAssemblyResolver.Entry entry;
					if (TryFindEntry(name, out entry))
					{
						if (entry.LoadedAssembly == null)
						{
							// Each record starts at its offset with a masked Int32 length,
							// followed by that many bytes.
							stream.Seek(entry.Offset, SeekOrigin.Begin);
							BinaryReader reader = new BinaryReader(stream);
							bytes = new byte[reader.ReadInt32() ^ 1783749033];
							reader.Read(bytes, 0, bytes.Length);
							bytes = ((MemoryStream)cxfjta.tddwrn(new MemoryStream(bytes))).ToArray();
							entry.LoadedAssembly = Assembly.Load(bytes);
						}
						// Repeat requests for the same entry return the cached assembly without
						// rereading the resource.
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
		private static bool TryFindEntry(string name, out EmbeddedAssemblyResolver.Entry entry)
		{
			entry = null;
			if (dagfdw.ContainsKey(name))
			{
				entry = (EmbeddedAssemblyResolver.Entry)dagfdw[name];
				return true;
			}
			// The fallback compares only the text before the first comma, the simple name, so a
			// request for another version or culture still matches; Hashtable key order is
			// unspecified, so if several keys share that name, which one wins is not fixed.
			string[] requested = new AssemblyName(name).FullName.Split(',');
			foreach (string key in dagfdw.Keys)
			{
				if (string.Equals(key.Split(',')[0], requested[0], StringComparison.OrdinalIgnoreCase))
				{
					entry = (EmbeddedAssemblyResolver.Entry)dagfdw[key];
					return true;
				}
			}
			return false;
		}
		private static void ReadIndex(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			// The resource begins with a masked Int64 giving the index position; the index is a
			// count, then for each entry a string whose chars are each XORed with 3746, followed
			// by an Int64 offset.
			long indexOffset = reader.ReadInt64() ^ 596421311L;
			stream.Seek(indexOffset, SeekOrigin.Begin);
			int count = reader.ReadInt32();
			dagfdw = new Hashtable();
			for (int n = 0; n < count; n++)
			{
				string encoded = reader.ReadString();
				char[] chars = new char[encoded.Length];
				for (int i = 0; i < chars.Length; i++)
				{
					chars[i] = (char)(encoded[i] ^ 3746);
				}
				long offset = reader.ReadInt64();
				// The Hashtable indexer overwrites, so a duplicate name replaces the earlier entry
				// instead of throwing.
				dagfdw[new string(chars)] = new EmbeddedAssemblyResolver.Entry(offset);
			}
		}
		private class Entry
		{
			public Entry(long offset)
			{
				this.Offset = offset;
			}
			public long Offset;
			public object LoadedAssembly;
		}
		private delegate string NameDecoder(int key);
	}
}
