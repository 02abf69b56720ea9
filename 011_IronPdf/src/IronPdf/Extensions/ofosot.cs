/*
 * Keeps a tree of named values in nested Hashtables, addressed by path strings that a tokenizer
 * splits into keys, and writes that tree to a stream. Setting a value creates any missing branch
 * tables along its path, while reading and removing walk the same path without creating anything.
 * GetFields flattens the tree into joined names. Loading copies values from another object's field
 * table, and the nested Writer turns the tree back into nested ofosqn dictionaries, writing a
 * header, the root object and a trailer that refers to it.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
	internal class ofosot
	{
		internal class Writer : ofostd
		{
			private readonly ofosot owner;
			internal Writer(Stream miv, ofosot source) : base(new ofosqo(), miv)
			{
				owner = source;
				// The header is written in the constructor, so it comes before any object the base
				// writer emits.
				tibybw.Write(header, 0, header.Length);
				tibyiv = new qflekc(this);
			}
			/// <summary>
			/// Builds one dictionary per entry, with the name under rxxlwq. A nested Hashtable
			/// recurses under rxxlob, an ofospr goes under rxxlcu, and anything else is cast to
			/// ofosrp under rxxlzc; that cast throws if the value is neither.
			/// </summary>
			internal ofospu BuildFieldArray(Hashtable miw)
			{
				ofospu ospu = new ofospu();
				foreach (DictionaryEntry item in miw)
				{
					ofosqn field = new ofosqn();
					string key = (string)item.Key;
					object value = item.Value;
					field.wtierq(ofosrk.rxxlwq, new ofossv(key, ofoxdf.ryfcoj(300157)));
					if (value is Hashtable)
					{
						field.wtierq(ofosrk.rxxlob, BuildFieldArray((Hashtable)value));
					}
					else if (value is ofospr)
					{
						field.wtierq(ofosrk.rxxlcu, (ofospr)value);
					}
					else
					{
						field.wtierq(ofosrk.rxxlzc, (ofosrp)value);
					}
					ospu.Add(field);
				}
				return ospu;
			}
			internal void Write()
			{
				ofosqn fdf = new ofosqn();
				fdf.wtierq(ofosrk.rxxlke, BuildFieldArray(owner.fields));
				if (owner.fileName != null)
				{
					fdf.wtierq(ofosrk.rxxljx, new ofossv(owner.fileName, ofoxdf.ryfcoj(300146)));
				}
				ofosqn root = new ofosqn();
				root.wtierq(ofosrk.rxxlkb, fdf);
				// The root dictionary is handed to qosina, and the reference it returns is kept so
				// that the trailer can point to it.
				ofosre reference = qosina(root).yvqoyj;
				byte[] bytes = ofoshn.avdh(ofoxdf.ryfcoj(300103));
				tibybw.Write(bytes, 0, bytes.Length);
				ofosqn trailer = new ofosqn();
				trailer.wtierq(ofosrk.rxxluo, reference);
				trailer.yivryx(null, tibybw);
				bytes = ofoshn.avdh(ofoxdf.ryfcoj(300126));
				tibybw.Write(bytes, 0, bytes.Length);
				// The caller's stream is disposed here, so it cannot be written to after Write
				// returns.
				tibybw.Dispose();
			}
		}
		private string fileName;

		private readonly Hashtable fields = new Hashtable();

		private static readonly byte[] header = ofoshn.avdh(ofoxdf.ryfcoj(300049));

		public ofosot()
		{
		}

		public string knjvam
		{
			get { return fileName; }
			set { fileName = value; }
		}

		/// <summary>
		/// Each joined name begins with the separator, so Substring(1) trims that leading first
		/// character.
		/// </summary>
		internal void bywbhn(Hashtable mik, Hashtable source, string prefix)
		{
			foreach (DictionaryEntry item in source)
			{
				string key = (string)item.Key;
				object value = item.Value;
				if (value is Hashtable)
				{
					bywbhn(mik, (Hashtable)value, prefix + ofoxdf.ryfcoj(300036) + key);
				}
				else
				{
					string sFieldName = prefix + ofoxdf.ryfcoj(300036) + key;
					mik[sFieldName.Substring(1)] = value;
				}
			}
		}

		/// <summary>
		/// Returns false for an empty path, or when the path would put a leaf where a branch exists
		/// or pass through an existing leaf; otherwise it overwrites the leaf.
		/// </summary>
		internal bool bywbhn(string mil, ofosrp value)
		{
			Hashtable hashtable = fields;
			ofosgi tokenizer = new ofosgi(mil, ofoxdf.ryfcoj(300034));
			if (!tokenizer.avbz())
			{
				return false;
			}
			while (true)
			{
				string key = tokenizer.avca();
				object entry = hashtable[key];
				if (!tokenizer.avbz())
				{
					if (entry is Hashtable)
					{
						return false;
					}
					hashtable[key] = value;
					return true;
				}
				if (entry == null)
				{
					entry = new Hashtable();
					hashtable[key] = entry;
					hashtable = (Hashtable)entry;
					continue;
				}
				if (!(entry is Hashtable))
				{
					return false;
				}
				hashtable = (Hashtable)entry;
			}
		}
		/// <summary>
		/// Returns null for an empty path, a missing key, or a path that ends on a branch or passes
		/// through a leaf.
		/// </summary>
		public string bywbhn(string mim)
		{
			Hashtable hashtable = fields;
			ofosgi tokenizer = new ofosgi(mim, ofoxdf.ryfcoj(300032));
			if (!tokenizer.avbz())
			{
				return null;
			}
			while (true)
			{
				string key = tokenizer.avca();
				object entry = hashtable[key];
				if (entry == null)
				{
					return null;
				}
				if (!tokenizer.avbz())
				{
					if (entry is Hashtable)
					{
						return null;
					}
					if (((ofosrp)entry).kwwbot())
					{
						return ((ofossv)entry).avrx();
					}
					return ofosrk.wjvnwl(entry.ToString());
				}
				if (!(entry is Hashtable))
				{
					return null;
				}
				hashtable = (Hashtable)entry;
			}
		}

		public Hashtable GetFields()
		{
			Hashtable hashtable = new Hashtable();
			bywbhn(hashtable, fields, string.Empty);
			return hashtable;
		}

		/// <summary>
		/// Records each table and key along the path, then removes the leaf and prunes parents that
		/// become empty. For example, if "a" holds only "b", removing a/b empties "a", so "a" is
		/// also removed from the root.
		/// </summary>
		public bool avmx(string min)
		{
			string text = default(string);
			Hashtable hashtable = fields;
			ofosgi tokenizer = new ofosgi(min, ofoxdf.ryfcoj(300062));
			if (!tokenizer.avbz())
			{
				return false;
			}
			ArrayList arrayList = new ArrayList();
			while (true)
			{
				string key = tokenizer.avca();
				object entry = hashtable[key];
				if (entry == null)
				{
					return false;
				}
				arrayList.Add(hashtable);
				arrayList.Add(key);
				if (!tokenizer.avbz())
				{
					if (entry is Hashtable)
					{
						return false;
					}
					break;
				}
				if (!(entry is Hashtable))
				{
					return false;
				}
				hashtable = (Hashtable)entry;
			}
			for (int index = arrayList.Count - 2; index >= 0; index -= 2)
			{
				hashtable = (Hashtable)arrayList[index];
				text = (string)arrayList[index + 1];
				hashtable.Remove(text);
				if (hashtable.Count > 0)
				{
					return true;
				}
			}
			return true;
		}

		public bool bywbhn(string mio, ofospr value)
		{
			return bywbhn(mio, (ofosrp)value);
		}

		public bool bywbhn(string mip, string value)
		{
			return bywbhn(mip, (ofosrp)new ofosrk(value));
		}

		public bool bywbho(string miq, string value)
		{
			return bywbhn(miq, (ofosrp)new ofossv(value, ofoxdf.ryfcoj(300060)));
		}

		/// <summary>
		/// Both value slots are read, so when an entry has both, the rxxlcu value overwrites the
		/// rxxlzc value under the same name.
		/// </summary>
		public void bywbhn(ofosos mir)
		{
			foreach (DictionaryEntry entry in mir.ytxsrz)
			{
				string name = (string)entry.Key;
				ofosqn field = (ofosqn)entry.Value;
				ofosrp value = field.avor(ofosrk.rxxlzc);
				if (value != null)
				{
					bywbhn(name, value);
				}
				value = field.avor(ofosrk.rxxlcu);
				if (value != null)
				{
					bywbhn(name, value);
				}
			}
		}

		public void bywbhn(ofossf mis)
		{
			bywbhn(mis.fsmwhj);
		}

		public void bywbhn(Stream miu)
		{
			new Writer(miu, this).Write();
		}
	}
}
