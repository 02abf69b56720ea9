/*
 * Holds form field values in a tree of nested Hashtables keyed by name segments, where an inner
 * Hashtable is a group and any other value is a leaf. SetField, GetField and RemoveField split a
 * name with wwbjvt and walk the tree one segment at a time, and GetFields flattens it back to
 * joined names. The ImportFields overloads fill the tree from other form sources. Save hands the
 * tree to FdfWriter, which writes the header, a catalog object, and a trailer pointing back at
 * that catalog.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class FdfDocument
	{
		/// <summary>
		/// Writes one FdfDocument to a stream; the constructor writes Header, so a writer must be
		/// created before Write is called.
		/// </summary>
		internal class FdfWriter : wwbkio
		{
			internal FdfWriter(Stream stream, FdfDocument document) : base(new wwbkfz(), stream)
			{
				this.document = document;
				voduxb = new wwbkio.rbpdmj(this);
				voduqc.Write(FdfDocument.Header, wwbpct.dulxbi(0), FdfDocument.Header.Length);
			}

			/// <summary>
			/// Recurses through the tree: a nested Hashtable becomes a child array under yirgcq, a
			/// wwbkfc goes under yirfrj, and any other value is cast to wwbkha and stored under
			/// yirgnr, so a leaf of another type throws InvalidCastException.
			/// </summary>
			internal wwbkff BuildFields(Hashtable fields)
			{
				wwbkff result = new wwbkff();
				foreach (DictionaryEntry entry in fields)
				{
					string name = (string)entry.Key;
					object value = entry.Value;
					wwbkfy field = new wwbkfy();
					field.qoktrs(wwbkgv.yirglf, new wwbkig(name, wwbpcs.dulxbi(268465)));
					if (value is Hashtable)
					{
						field.qoktrs(wwbkgv.yirgcq, this.BuildFields((Hashtable)value));
					}
					else if (value is wwbkfc)
					{
						field.qoktrs(wwbkgv.yirfrj, (wwbkfc)value);
					}
					else
					{
						field.qoktrs(wwbkgv.yirgnr, (wwbkha)value);
					}
					result.Add(field);
				}
				return result;
			}

			internal void Write()
			{
				// The file name entry is added only when FileName was set, so an unset name leaves
				// it out of the root dictionary.
				wwbkfy root = new wwbkfy();
				root.qoktrs(wwbkgv.yirfyt, this.BuildFields(this.document.fields));
				if (this.document.fileName != null)
				{
					root.qoktrs(wwbkgv.yirfym, new wwbkig(this.document.fileName, wwbpcs.dulxbi(268426)));
				}
				wwbkfy catalog = new wwbkfy();
				catalog.qoktrs(wwbkgv.yirfyq, root);
				// The trailer below needs vdkire from this call, so the catalog has to be written
				// before the trailer.
				wwbkgp reference = this.jiaklj(catalog).vdkire;
				byte[] data = wwbjwy.avcj(wwbpcs.dulxbi(268439));
				this.voduqc.Write(data, wwbpct.dulxbi(0), data.Length);
				wwbkfy trailer = new wwbkfy();
				trailer.qoktrs(wwbkgv.yirgjd, reference);
				trailer.yxeysz(null, this.voduqc);
				data = wwbjwy.avcj(wwbpcs.dulxbi(268447));
				this.voduqc.Write(data, wwbpct.dulxbi(0), data.Length);
				// Disposing voduqc at the end makes each writer usable for one Write only.
				this.voduqc.Dispose();
			}

			private readonly FdfDocument document;
		}

		/// <summary>
		/// Each level joins prefix, separator and key, so nested names carry their whole path; the
		/// Substring on the leaf key trims the start of the joined string, which came from the
		/// empty prefix passed by GetFields.
		/// </summary>
		internal void FlattenFields(Hashtable result, Hashtable fields, string prefix)
		{
			foreach (DictionaryEntry entry in fields)
			{
				string name = (string)entry.Key;
				object value = entry.Value;
				if (value is Hashtable)
				{
					this.FlattenFields(result, (Hashtable)value, prefix + wwbpcs.dulxbi(268504) + name);
				}
				else
				{
					result[(prefix + wwbpcs.dulxbi(268504) + name).Substring(wwbpct.dulxbi(1))] = value;
				}
			}
		}

		/// <summary>
		/// Intermediate segments that are missing get a new empty Hashtable, so setting a deep name
		/// builds its groups. The call fails without change of the final key when that key already
		/// holds a group, and fails when an intermediate segment holds a leaf.
		/// </summary>
		internal bool SetField(string name, wwbkha value)
		{
			Hashtable hashtable = this.fields;
			wwbjvt tokenizer = new wwbjvt(name, wwbpcs.dulxbi(268506));
			if (!tokenizer.avbc())
			{
				return wwbpct.dulxbi(0) != 0;
			}
			while (true)
			{
				string key = tokenizer.avbd();
				object item = hashtable[key];
				if (!tokenizer.avbc())
				{
					if (item is Hashtable)
					{
						return wwbpct.dulxbi(0) != 0;
					}
					hashtable[key] = value;
					return wwbpct.dulxbi(1) != 0;
				}
				if (item == null)
				{
					item = new Hashtable();
					hashtable[key] = item;
					hashtable = (Hashtable)item;
					continue;
				}
				if (!(item is Hashtable))
				{
					break;
				}
				hashtable = (Hashtable)item;
			}
			return wwbpct.dulxbi(0) != 0;
		}

		public string GetField(string name)
		{
			Hashtable hashtable = this.fields;
			wwbjvt tokenizer = new wwbjvt(name, wwbpcs.dulxbi(268500));
			if (!tokenizer.avbc())
			{
				return null;
			}
			while (true)
			{
				string key = tokenizer.avbd();
				object value = hashtable[key];
				if (value == null)
				{
					return null;
				}
				if (!tokenizer.avbc())
				{
					if (value is Hashtable)
					{
						return null;
					}
					// Values for which nkuodh holds are read as wwbkig through avqq; the others go
					// through ekykaq on their string form.
					return ((wwbkha)value).nkuodh() ? ((wwbkig)value).avqq() : wwbkgv.ekykaq(value.ToString());
				}
				if (!(value is Hashtable))
				{
					break;
				}
				hashtable = (Hashtable)value;
			}
			return null;
		}

		public Hashtable GetFields()
		{
			Hashtable hashtable = new Hashtable();
			this.FlattenFields(hashtable, this.fields, string.Empty);
			return hashtable;
		}

		public bool RemoveField(string name)
		{
			Hashtable hashtable = this.fields;
			wwbjvt tokenizer = new wwbjvt(name, wwbpcs.dulxbi(268502));
			if (!tokenizer.avbc())
			{
				return wwbpct.dulxbi(0) != 0;
			}
			// Holds (table, key) pairs along the path, in order from the root, so the loop below
			// can undo the walk from the leaf upward.
			ArrayList path = new ArrayList();
			while (true)
			{
				string key = tokenizer.avbd();
				object value = hashtable[key];
				if (value == null)
				{
					return wwbpct.dulxbi(0) != 0;
				}
				path.Add(hashtable);
				path.Add(key);
				if (!tokenizer.avbc())
				{
					if (value is Hashtable)
					{
						return wwbpct.dulxbi(0) != 0;
					}
					break;
				}
				if (!(value is Hashtable))
				{
					return wwbpct.dulxbi(0) != 0;
				}
				hashtable = (Hashtable)value;
			}
			// Stepping back by two visits each pair from the deepest one; once a table still has
			// entries the loop stops, so only groups emptied by this removal are pruned.
			for (int index = path.Count - wwbpct.dulxbi(2); index >= wwbpct.dulxbi(0); index -= wwbpct.dulxbi(2))
			{
				hashtable = (Hashtable)path[index];
				string key = (string)path[index + wwbpct.dulxbi(1)];
				hashtable.Remove(key);
				if (hashtable.Count > wwbpct.dulxbi(0))
				{
					break;
				}
			}
			return wwbpct.dulxbi(1) != 0;
		}

		public bool SetField(string name, wwbkfc value)
		{
			return this.SetField(name, (wwbkha)value);
		}

		public bool SetField(string name, string value)
		{
			return this.SetField(name, new wwbkgv(value));
		}

		public bool SetFieldText(string name, string value)
		{
			return this.SetField(name, new wwbkig(value, wwbpcs.dulxbi(268496)));
		}

		public void ImportFields(wwbked source)
		{
			// When both yirgnr and yirfrj are present, the second SetField runs last and its value
			// replaces the first.
			foreach (DictionaryEntry entry in source.glwgew)
			{
				string name = (string)entry.Key;
				wwbkfy field = (wwbkfy)entry.Value;
				wwbkha value = field.avnk(wwbkgv.yirgnr);
				if (value != null)
				{
					this.SetField(name, value);
				}
				value = field.avnk(wwbkgv.yirfrj);
				if (value != null)
				{
					this.SetField(name, value);
				}
			}
		}

		public void ImportFields(wwbkhq source)
		{
			this.ImportFields(source.cuoggg);
		}

		public void ImportFields(wwbkda form)
		{
			foreach (DictionaryEntry entry in form.edyjry)
			{
				string name = (string)entry.Key;
				// Reads only the dictionary that avip returns for index zero of each entry.
				wwbkfy field = ((wwbkda.ogccus)entry.Value).avip(wwbpct.dulxbi(0));
				wwbkha value = wwbkhq.uenkjw(field.avnk(wwbkgv.yirgnr));
				if (value == null)
				{
					continue;
				}
				wwbkha fieldType = wwbkhq.uenkjw(field.avnk(wwbkgv.yirgab));
				if (fieldType == null)
				{
					continue;
				}
				// Fields whose type equals yirgjv are skipped, as are those lacking a value or a
				// type.
				if (wwbkgv.yirgjv.Equals(fieldType))
				{
					continue;
				}
				this.SetField(name, value);
			}
		}

		public void Save(Stream stream)
		{
			new FdfDocument.FdfWriter(stream, this).Write();
		}

		public string FileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				this.fileName = value;
			}
		}

		public FdfDocument()
		{
		}

		private static readonly byte[] Header = wwbjwy.avcj(wwbpcs.dulxbi(268453));

		private readonly Hashtable fields = new Hashtable();

		private string fileName;
	}
}
