/*
 * Keeps values in a tree of nested Hashtables addressed by paths that newzrw splits into tokens,
 * and writes that tree to a stream. The set, get and remove methods share one pattern: walk the
 * tokens from the root table, descend into inner tables and treat the last token as a leaf key.
 * The import overloads read path-to-dictionary tables from other objects and pass each chosen
 * value to the path setter. Writer turns the tree into nested arrays of dictionaries and writes
 * them after a header, with the label when one is set.
 */
using nexasb.nexarw.nexaad;


namespace IronPdf.Extensions
{
	internal partial class nexaah
	{
		/// <summary>
		/// Tokens a, b, c with nothing stored create tables a and a.b, then store the value under
		/// c. Once a missing key is hit, every later lookup is empty, so no failure can leave
		/// half-built tables. A leaf can be overwritten, but a table is never replaced by a leaf,
		/// and an existing leaf in mid-path stops the walk.
		/// </summary>
		internal bool jnwgxc(string path, nexadd value) //"Set"
		{
			System.Collections.Hashtable hashtable = entries;
			newzrw tokens = new newzrw(path, nexayx.ecopfq("", 61056));
			if (!tokens.yif())
			{
				return nexayw.uugero(0) != 0;
			}
			while (true)
			{
				string key = tokens.yig();
				object obj = hashtable[key];
				if (!tokens.yif())
				{
					if (obj is System.Collections.Hashtable)
					{
						return nexayw.uugero(0) != 0;
					}
					hashtable[key] = value;
					return nexayw.uugero(2) != 0;
				}
				if (obj == null)
				{
					obj = new System.Collections.Hashtable();
					hashtable[key] = obj;
					hashtable = (System.Collections.Hashtable)obj;
					continue;
				}
				if (!(obj is System.Collections.Hashtable))
				{
					return nexayw.uugero(0) != 0;
				}
				hashtable = (System.Collections.Hashtable)obj;
			}
		}

		/// <summary>
		/// Returns null when the path has no tokens, a key is missing, the path ends on a table, or
		/// it passes through a leaf.
		/// </summary>
		public string jnwgxc(string path) //"Get"
		{
			System.Collections.Hashtable hashtable = entries;
			newzrw tokens = new newzrw(path, nexayx.ecopfq("", 62953));
			if (!tokens.yif())
			{
				return null;
			}
			while (true)
			{
				string key = tokens.yig();
				object o = hashtable[key];
				if (o == null)
				{
					return null;
				}
				if (!tokens.yif())
				{
					if (o is System.Collections.Hashtable)
					{
						return null;
					}
					// Values for which ocejeg holds are read through nexaej.yxx; any other value
					// goes through its ToString and nexacy.dgkfve.
					if (((nexadd)o).ocejeg())
					{
						return ((nexaej)o).yxx();
					}
					return nexacy.dgkfve(o.ToString());
				}
				if (!(o is System.Collections.Hashtable))
				{
					return null;
				}
				hashtable = (System.Collections.Hashtable)o;
			}
		}

		public System.Collections.Hashtable jnwgxc()
		{
			System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
			// A new table is filled from the root with an empty prefix, so the caller never
			// receives entries itself.
			jnwgxc(hashtable, entries, string.Empty);
			return hashtable;
		}

		public bool ysw(string path)
		{
			System.Collections.Hashtable hashtable = entries;
			newzrw tokens = new newzrw(path, nexayx.ecopfq("", 63644));
			if (!tokens.yif())
			{
				return nexayw.uugero(0) != 0;
			}
			// Holds, in walk order, each table visited followed by the key taken from it, so the
			// removal loop below can go back up the path.
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			while (true)
			{
				string key = tokens.yig();
				object obj = hashtable[key];
				if (obj == null)
				{
					return nexayw.uugero(0) != 0;
				}
				arrayList.Add(hashtable);
				arrayList.Add(key);
				if (!tokens.yif())
				{
					if (obj is System.Collections.Hashtable)
					{
						return nexayw.uugero(0) != 0;
					}
					break;
				}
				if (!(obj is System.Collections.Hashtable))
				{
					return nexayw.uugero(0) != 0;
				}
				hashtable = (System.Collections.Hashtable)obj;
			}
			// Works from the deepest pair upward. It removes the key, then removes a parent's key
			// only if the child table is now empty. Removing a.b when a holds only b also drops a
			// from the root; if a also holds c, it stops after b.
			for (int j = arrayList.Count - nexayw.uugero(5); j >= nexayw.uugero(0); j -= nexayw.uugero(5))
			{
				hashtable = (System.Collections.Hashtable)arrayList[j];
				string text = (string)arrayList[j + nexayw.uugero(2)];
				hashtable.Remove(text);
				if (hashtable.Count > nexayw.uugero(0))
				{
					break;
				}
			}
			return nexayw.uugero(2) != 0;
		}

		public bool jnwgxc(string path, nexabf value)
		{
			return jnwgxc(path, (nexadd)value);
		}

		public bool jnwgxc(string path, string value) //"SetString"
		{
			return jnwgxc(path, (nexadd)new nexacy(value));
		}

		public bool jnwgxd(string path, string value)
		{
			// Unlike the string overload above, this wraps the text in nexaej instead of nexacy.
			return jnwgxc(path, (nexadd)new nexaej(value, nexayx.ecopfq("", 63046)));
		}

		public void jnwgxc(nexaag source) //"AddDictionary"
		{
			System.Collections.IDictionaryEnumerator enumerator = source.fuwfoo.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					System.Collections.DictionaryEntry dictionaryEntry = (System.Collections.DictionaryEntry)enumerator.Current;
					string text = (string)dictionaryEntry.Key;
					nexacb dictionary = (nexacb)dictionaryEntry.Value;
					// If the huccju and hucbnm entries are both present, both go to the same path,
					// and the hucbnm value replaces the first.
					nexadd item = dictionary.yur(nexacy.huccju);
					if (item != null)
					{
						jnwgxc(text, item);
					}
					item = dictionary.yur(nexacy.hucbnm);
					if (item != null)
					{
						jnwgxc(text, item);
					}
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public void jnwgxc(nexadt source)
		{
			jnwgxc(source.daxygk);
		}

		public void jnwgxc(newzzd source)
		{
			System.Collections.IDictionaryEnumerator enumerator = source.wfnumt.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					System.Collections.DictionaryEntry dictionaryEntry = (System.Collections.DictionaryEntry)enumerator.Current;
					string text = (string)dictionaryEntry.Key;
					// Entries with no huccju value or no hucbwe marker are skipped. Entries whose
					// marker equals nexacy.huccfy are also left out.
					nexacb dictionary = ((newzzd.cbtypt)dictionaryEntry.Value).ypw(nexayw.uugero(0));
					nexadd item = nexadt.bjoiza(dictionary.yur(nexacy.huccju));
					if (item == null)
					{
						continue;
					}
					nexadd marker = nexadt.bjoiza(dictionary.yur(nexacy.hucbwe));
					if (marker == null)
					{
						continue;
					}
					if (!nexacy.huccfy.Equals((object)marker))
					{
						jnwgxc(text, item);
					}
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public void jnwgxc(System.IO.Stream stream)
		{
			// The Writer constructor writes the header, and Save disposes the stream when it
			// finishes, so the stream cannot be used after this call.
			Writer writer = new Writer(stream, this);
			writer.Save();
		}

		public string odqtay
		{
			get
			{
				return label;
			}
			set
			{
				label = value;
			}
		}

		private readonly System.Collections.Hashtable entries = new System.Collections.Hashtable();

		/// <summary>
		/// Built once from an encoded string and shared by every Writer.
		/// </summary>
		private static readonly byte[] header = newztb.yjq(nexayx.ecopfq("", 62827));

		private string label;

		internal class Writer : nexaer
		{
			internal Writer(System.IO.Stream stream, nexaah store) : base(new nexacc(), stream)
			{
				owner = store;
				phntqb.Write(nexaah.header, nexayw.uugero(0), nexaah.header.Length);
				phntxa = new nexaer.kuetcm(this);
			}

			/// <summary>
			/// Recursive. Each entry becomes a dictionary holding its key under hucchi. A nested
			/// table goes under hucbyt, a nexabf value under hucbnm, and any other value under
			/// huccju. Output order follows the Hashtable's enumeration order.
			/// </summary>
			internal nexabi ConvertTable(System.Collections.Hashtable table) //"DictionaryConvert"
			{
				nexabi result = new nexabi();
				System.Collections.IDictionaryEnumerator enumerator = table.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						System.Collections.DictionaryEntry enx = (System.Collections.DictionaryEntry)enumerator.Current;
						nexacb dictionary = new nexacb();
						object value = enx.Value;
						string text = (string)enx.Key;
						dictionary.ubnuqm(nexacy.hucchi, (nexadd)new nexaej(text, nexayx.ecopfq("", 63641)));
						if (value is System.Collections.Hashtable)
						{
							dictionary.ubnuqm(nexacy.hucbyt, (nexadd)ConvertTable((System.Collections.Hashtable)value));
						}
						else if (value is nexabf)
						{
							dictionary.ubnuqm(nexacy.hucbnm, (nexadd)(nexabf)value);
						}
						else
						{
							dictionary.ubnuqm(nexacy.huccju, (nexadd)value);
						}
						result.tinwjt((nexadd)dictionary);
					}
				}
				finally
				{
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return result;
			}

			internal void Save() //"Save"
			{
				nexacb dictionary = new nexacb();
				// The converted tree goes under hucbuw. The label goes under hucbup only when it
				// is not null.
				dictionary.ubnuqm(nexacy.hucbuw, (nexadd)ConvertTable(owner.entries));
				string text = owner.label;
				if (text != null)
				{
					dictionary.ubnuqm(nexacy.hucbup, (nexadd)new nexaej(owner.label, nexayx.ecopfq("", 58129)));
				}
				nexacb dictionary2 = new nexacb();
				dictionary2.ubnuqm(nexacy.hucbut, (nexadd)dictionary);
				// rmpoih returns the object whose hmnfeg reference is placed in the trailer
				// written below.
				nexacs reference = rmpoih(dictionary2).hmnfeg;
				byte[] array = newztb.yjq(nexayx.ecopfq("", 57895));
				phntqb.Write(array, nexayw.uugero(0), array.Length);
				nexacb trailer = new nexacb();
				trailer.ubnuqm(nexacy.huccfg, (nexadd)reference);
				trailer.xpsgsc(null, phntqb);
				array = newztb.yjq(nexayx.ecopfq("", 57369));
				phntqb.Write(array, nexayw.uugero(0), array.Length);
				phntqb.Dispose();
			}

			private readonly nexaah owner;
		}
	}
}
