/*
 * Keeps form field values in a tree of nested Hashtables keyed by the tokens of each field name,
 * and writes them to a stream. The set, get and remove methods walk that tree token by token. The
 * import overloads fill it from other objects' entries, and GetFields flattens it back into joined
 * names. The nested writer emits a fixed header, then a root dictionary that holds the field tree
 * and optional file name, then a trailer pointing at that root, and finally disposes the stream.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class ggafeo
	{
		internal partial class myeilh : ggafiy
		{
			private readonly ggafeo owner;

			/// <summary>
			/// Writes the header at once, so the header always comes before anything that anbqcl
			/// writes.
			/// </summary>
			internal myeilh(Stream stream, ggafeo owner)
				: base(new ggafgj(), stream)
			{
				this.owner = owner;
				itusri = new ggafiy.pekdbg(this);
				ituskj.Write(ggafeo.header, ggakdd.aibjvo(0), ggafeo.header.Length);
			}

			/// <summary>
			/// The root object must be written first, because the trailer needs the reference that
			/// djjwsx returns for it. The stream is disposed at the end, so this writer can be used
			/// only once.
			/// </summary>
			internal void anbqcl()
			{
				ggafgi fdf = new ggafgi();
				fdf.axemui(ggafhf.jlywen, (ggafhk)anbqcl(owner.fields));
				// The file name entry is added only when a name has been set.
				if (owner.fileName != null)
				{
					fdf.axemui(ggafhf.jlyweg, (ggafhk)new ggafiq(owner.fileName, ggakdc.aibjvo(321394)));
				}
				ggafgi root = new ggafgi();
				root.axemui(ggafhf.jlywek, (ggafhk)fdf);
				ggafgz rootReference = djjwsx(root).ybbbtu;
				byte[] bytes = ggaexi.avfh(ggakdc.aibjvo(321375));
				ituskj.Write(bytes, ggakdd.aibjvo(0), bytes.Length);
				ggafgi trailer = new ggafgi();
				trailer.axemui(ggafhf.jlywox, (ggafhk)rootReference);
				trailer.ystwkn(null, ituskj);
				bytes = ggaexi.avfh(ggakdc.aibjvo(321351));
				ituskj.Write(bytes, ggakdd.aibjvo(0), bytes.Length);
				ituskj.Dispose();
			}
		}

		private string fileName;

		private readonly Hashtable fields = new Hashtable();

		private static readonly byte[] header = ggaexi.avfh(ggakdc.aibjvo(321389));

		public string sahwaf
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		/// <summary>
		/// Builds each joined name as prefix, separator, key, and descends into nested tables.
		/// Substring drops the first character: with the empty top-level prefix, every name starts
		/// with the separator.
		/// </summary>
		internal void bkjgdu(Hashtable result, Hashtable source, string prefix)
		{
			IDictionaryEnumerator enumerator = source.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
					string key = (string)entry.Key;
					object value = entry.Value;
					if (value is Hashtable)
					{
						bkjgdu(result, (Hashtable)value, prefix + ggakdc.aibjvo(321152) + key);
					}
					else
					{
						result[(prefix + ggakdc.aibjvo(321152) + key).Substring(ggakdd.aibjvo(1))] = value;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Returns false if the name has no tokens, if an inner token hits a stored value instead
		/// of a table, or if the last token names a table. Replacing a whole subtree is therefore
		/// refused.
		/// </summary>
		internal bool bkjgdu(string name, ggafhk value)
		{
			Hashtable table = fields;
			ggaewd tokens = new ggaewd(name, ggakdc.aibjvo(321154));
			if (!tokens.avdz())
			{
				return ggakdd.aibjvo(0) != 0;
			}
			string key;
			object entry;
			while (true)
			{
				key = tokens.avea();
				entry = table[key];
				if (!tokens.avdz())
				{
					break;
				}
				// Missing inner levels are created as empty tables. For example, setting a
				// three-token name on an empty tree creates two tables and stores the value under
				// the last token.
				if (entry == null)
				{
					entry = new Hashtable();
					table[key] = entry;
					table = (Hashtable)entry;
					continue;
				}
				if (!(entry is Hashtable))
				{
					return ggakdd.aibjvo(0) != 0;
				}
				table = (Hashtable)entry;
			}
			if (entry is Hashtable)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			table[key] = value;
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Returns null for an empty name, a missing path, or a path that ends at a table.
		/// </summary>
		public string bkjgdu(string name)
		{
			Hashtable table = fields;
			ggaewd tokens = new ggaewd(name, ggakdc.aibjvo(321180));
			if (!tokens.avdz())
			{
				return null;
			}
			object entry;
			while (true)
			{
				string key = tokens.avea();
				entry = table[key];
				if (entry == null)
				{
					return null;
				}
				if (!tokens.avdz())
				{
					break;
				}
				if (!(entry is Hashtable))
				{
					return null;
				}
				table = (Hashtable)entry;
			}
			if (entry is Hashtable)
			{
				return null;
			}
			if (((ggafhk)entry).oclxjv())
			{
				return ((ggafiq)entry).avtz();
			}
			return ggafhf.nvgrfw(entry.ToString());
		}

		public Hashtable GetFields()
		{
			Hashtable hashtable = new Hashtable();
			bkjgdu(hashtable, fields, string.Empty);
			return hashtable;
		}

		/// <summary>
		/// Records each visited table and key in pairs, so the entries can be undone from the leaf
		/// upward after the whole path has matched.
		/// </summary>
		public bool avoy(string name)
		{
			Hashtable table = fields;
			ggaewd tokens = new ggaewd(name, ggakdc.aibjvo(321182));
			if (!tokens.avdz())
			{
				return ggakdd.aibjvo(0) != 0;
			}
			ArrayList path = new ArrayList();
			object entry;
			while (true)
			{
				string key = tokens.avea();
				entry = table[key];
				if (entry == null)
				{
					return ggakdd.aibjvo(0) != 0;
				}
				path.Add(table);
				path.Add(key);
				if (!tokens.avdz())
				{
					break;
				}
				if (!(entry is Hashtable))
				{
					return ggakdd.aibjvo(0) != 0;
				}
				table = (Hashtable)entry;
			}
			if (entry is Hashtable)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// Example: with {a:{b:x}}, removing a,b first deletes b from a's table. That table is
			// now empty, so a is deleted from the root as well. The loop stops at the first table
			// that still has entries.
			for (int i = path.Count - ggakdd.aibjvo(2); i >= ggakdd.aibjvo(0); i -= ggakdd.aibjvo(2))
			{
				table = (Hashtable)path[i];
				string key = (string)path[i + ggakdd.aibjvo(1)];
				table.Remove(key);
				if (table.Count > ggakdd.aibjvo(0))
				{
					break;
				}
			}
			return ggakdd.aibjvo(1) != 0;
		}

		public bool bkjgdu(string name, ggaffm value)
		{
			return bkjgdu(name, (ggafhk)value);
		}

		public bool bkjgdu(string name, string value)
		{
			return bkjgdu(name, (ggafhk)new ggafhf(value));
		}

		public bool bkjgdv(string name, string value)
		{
			return bkjgdu(name, (ggafhk)new ggafiq(value, ggakdc.aibjvo(321176)));
		}

		/// <summary>
		/// For each entry, the jlyvxd value is stored after the jlywtl value, so it overwrites it
		/// when both are present.
		/// </summary>
		public void bkjgdu(ggafen source)
		{
			IDictionaryEnumerator enumerator = source.kesflr.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
					string key = (string)entry.Key;
					ggafgi dictionary = (ggafgi)entry.Value;
					ggafhk value = dictionary.avqt(ggafhf.jlywtl);
					if (value != null)
					{
						bkjgdu(key, value);
					}
					value = dictionary.avqt(ggafhf.jlyvxd);
					if (value != null)
					{
						bkjgdu(key, value);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public void bkjgdu(ggafia source)
		{
			bkjgdu(source.qxgdjl);
		}

		/// <summary>
		/// Only the first widget of each entry is read. Entries without a value or a type, or whose
		/// type equals jlywpp, are skipped.
		/// </summary>
		public void bkjgdu(ggafdk source)
		{
			IDictionaryEnumerator enumerator = source.leemxq.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
					string key = (string)entry.Key;
					ggafgi widget = ((ggafdk.dessee)entry.Value).avlx(ggakdd.aibjvo(0));
					ggafhk value = ggafia.wnnkqy(widget.avqt(ggafhf.jlywtl));
					if (value == null)
					{
						continue;
					}
					ggafhk fieldType = ggafia.wnnkqy(widget.avqt(ggafhf.jlywfv));
					if (fieldType == null)
					{
						continue;
					}
					if (ggafhf.jlywpp.Equals(fieldType))
					{
						continue;
					}
					bkjgdu(key, value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// The stream is disposed when the write finishes.
		/// </summary>
		public void bkjgdu(Stream stream)
		{
			new myeilh(stream, this).anbqcl();
		}
	}
}
