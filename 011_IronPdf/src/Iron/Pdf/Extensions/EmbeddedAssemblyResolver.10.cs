/*
 * Serves assemblies that the runtime cannot find on its own, loading them from a manifest resource
 * inside this assembly through an AppDomain.AssemblyResolve handler added by Initialize. On the
 * first request, ReadIndex builds a table that maps names to offsets. Each request is then matched
 * against that table, the stored block is read and passed through gfagzj.xvpsnr, and the loaded
 * Assembly is cached in its Entry. Resolve holds syncRoot for its whole run, so the table and the
 * cache are used by one thread at a time.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
	internal class EmbeddedAssemblyResolver
	{
		/// <summary>
		/// Holds where an assembly's block starts in the resource, and the loaded Assembly, which
		/// stays null until the first successful load.
		/// </summary>
		private class Entry
		{
			public long Offset;

			public object Loaded;

			public Entry(long offset)
			{
				Offset = offset;
			}
		}

		private delegate string NameDecoder(int key);

		private static object syncRoot;

		private static int initialized;

		private static Hashtable entries;

		private static NameDecoder resourceName;

		static EmbeddedAssemblyResolver()
		{
			syncRoot = new object();
			// Resolve calls GetResourceName through this delegate.
			resourceName = GetResourceName;
		}

		public static void Initialize()
		{
			if (initialized == 0)
			{
				try
				{
					Monitor.Enter(syncRoot);
					// The check is repeated under the lock so that two threads passing the outer
					// check add the handler only once.
					if (initialized == 0)
					{
						AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
						initialized = 1;
					}
				}
				finally
				{
					Monitor.Exit(syncRoot);
				}
			}
		}

		/// <summary>
		/// XORs each character of the literal with 110 and with key, working from the last
		/// character to the first, so the result depends only on key.
		/// </summary>
		public static string GetResourceName(int key)
		{
			char[] array = "J]nvL".ToCharArray();
			int index = array.Length;
			while ((index = index - 1) >= 0)
			{
				array[index] = (char)(array[index] ^ 110 ^ key);
			}
			return new string(array);
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			return Resolve(args.Name);
		}

		private static Assembly Resolve(string name)
		{
			Monitor.Enter(syncRoot);
			try
			{
				Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName(97));
				if (stream != null)
				{
					if (entries == null)
					{
						// The index is read once; later requests reuse the filled table.
						ReadIndex(stream);
					}
					Entry entry;
					if (TryFind(name, out entry))
					{
						if (entry.Loaded == null)
						{
							stream.Seek(entry.Offset, SeekOrigin.Begin);
							BinaryReader reader = new BinaryReader(stream);
							// A block is an Int32 length XORed with a constant, followed by that
							// many bytes.
							byte[] data = new byte[reader.ReadInt32() ^ 197660747];
							reader.Read(data, 0, data.Length);
							data = gfagzj.xvpsnr(new MemoryStream(data)).ToArray();
							entry.Loaded = Assembly.Load(data);
						}
						// Any later request for the same entry returns the cached Assembly without
						// reading again.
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
			// Reached when the resource is missing, the name is not found or anything above
			// throws; AssemblyResolve treats null as not resolved.
			return null;
		}

		private static bool TryFind(string name, out Entry entry)
		{
			entry = null;
			if (entries.ContainsKey(name))
			{
				entry = (Entry)entries[name];
				return true;
			}
			string[] parts = new AssemblyName(name).FullName.Split(',');
			IEnumerator enumerator = entries.Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string key = (string)enumerator.Current;
					if (string.Equals(key.Split(',')[0], parts[0], StringComparison.OrdinalIgnoreCase))
					{
						entry = (Entry)entries[key];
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
			BinaryReader reader = new BinaryReader(stream);
			// The resource starts with an Int64, XORed with a constant, that gives the index
			// position; the index is an Int32 count followed by that many pairs of a string, whose
			// characters are XORed with 3902, and an Int64 offset.
			long indexOffset = reader.ReadInt64() ^ 99066281L;
			stream.Seek(indexOffset, SeekOrigin.Begin);
			int count = reader.ReadInt32();
			entries = new Hashtable();
			for (int i = 0; i < count; i++)
			{
				string text = reader.ReadString();
				char[] array = new char[text.Length];
				for (int j = 0; j < array.Length; j++)
				{
					array[j] = (char)(text[j] ^ 3902);
				}
				long offset = reader.ReadInt64();
				// When a name appears twice, the later entry replaces the earlier one.
				entries[new string(array)] = new Entry(offset);
			}
		}
	}
}
