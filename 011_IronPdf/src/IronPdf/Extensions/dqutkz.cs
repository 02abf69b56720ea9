/*
 * Keeps named field values in a tree of nested Hashtables and can write that tree out to a stream.
 * Each method that takes a name splits it into tokens with dqutco, walks one table level per
 * token, and keeps values only at the last token. wiucfa adds values, wiucfb reads them as
 * strings, wiucfd removes them and wiucfc flattens the tree into joined names. wiucfk hands the
 * tree and fileSpec to FieldDataWriter, which writes a header, a body object and a trailer.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class dqutkz
	{
		private static readonly byte[] header = dqutdt.lcnfjw(dquyji.rdaihe(493197));

		private readonly Hashtable fields = new Hashtable();

		private string fileSpec;

		public dqutkz()
		{
		}

		public string ycskqp
		{
			get { return fileSpec; }
			set { fileSpec = value; }
		}

		/// <summary>
		/// Recurses into each nested table, adding the separator and key to the prefix at each
		/// level, so every leaf lands in target under its full joined name.
		/// </summary>
		internal void FlattenFields(Hashtable target, Hashtable source, string prefix)
		{
			foreach (DictionaryEntry entry in source)
			{
				string key = (string)entry.Key;
				object value = entry.Value;
				string path = prefix + dquyji.rdaihe(493214) + key;
				if (value is Hashtable)
				{
					FlattenFields(target, (Hashtable)value, path);
				}
				else
				{
					// Substring(1) drops the leading character placed ahead of the first key,
					// because the top-level prefix is empty.
					target[path.Substring(1)] = value;
				}
			}
		}

		/// <summary>
		/// Fails, with no change to existing values, if the name has no tokens or ends on a branch.
		/// It also fails if it must pass through a leaf. Missing branches are created on the way,
		/// so a failure further down can leave a new empty table behind.
		/// </summary>
		internal bool wiucfa(string name, dqutnv value)
		{
			Hashtable current = fields;
			dqutco tokens = new dqutco(name, dquyji.rdaihe(493212));
			if (!tokens.qairjl())
			{
				return false;
			}
			while (true)
			{
				string key = tokens.qairjm();
				object entry = current[key];
				if (!tokens.qairjl())
				{
					if (entry is Hashtable)
					{
						return false;
					}
					current[key] = value;
					return true;
				}
				if (entry == null)
				{
					entry = new Hashtable();
					current[key] = entry;
					current = (Hashtable)entry;
					continue;
				}
				if (!(entry is Hashtable))
				{
					return false;
				}
				current = (Hashtable)entry;
			}
		}

		/// <summary>
		/// Returns null for an empty name, a missing key, a path that goes through a leaf, or a
		/// name that ends on a branch.
		/// </summary>
		public string wiucfb(string name)
		{
			Hashtable current = fields;
			dqutco tokens = new dqutco(name, dquyji.rdaihe(493202));
			if (!tokens.qairjl())
			{
				return null;
			}
			object entry;
			while (true)
			{
				string key = tokens.qairjm();
				entry = current[key];
				if (entry == null)
				{
					return null;
				}
				if (!tokens.qairjl())
				{
					break;
				}
				if (!(entry is Hashtable))
				{
					return null;
				}
				current = (Hashtable)entry;
			}
			if (entry is Hashtable)
			{
				return null;
			}
			// When kdwwxa is true the leaf is cast to dqutpb and its own text is returned.
			// Otherwise its ToString result goes through dqutnq.ylhsqf.
			if (((dqutnv)entry).kdwwxa())
			{
				return ((dqutpb)entry).yewmik();
			}
			return dqutnq.ylhsqf(entry.ToString());
		}

		public Hashtable wiucfc()
		{
			Hashtable result = new Hashtable();
			FlattenFields(result, fields, string.Empty);
			return result;
		}

		/// <summary>
		/// Removes one leaf and prunes tables it leaves empty. path holds pairs of the table and
		/// the key used in it, in the order they were walked.
		/// </summary>
		public bool wiucfd(string name)
		{
			Hashtable current = fields;
			dqutco tokens = new dqutco(name, dquyji.rdaihe(493200));
			if (!tokens.qairjl())
			{
				return false;
			}
			ArrayList path = new ArrayList();
			while (true)
			{
				string key = tokens.qairjm();
				object entry = current[key];
				if (entry == null)
				{
					return false;
				}
				path.Add(current);
				path.Add(key);
				if (tokens.qairjl())
				{
					if (entry is Hashtable)
					{
						current = (Hashtable)entry;
						continue;
					}
					return false;
				}
				if (entry is Hashtable)
				{
					return false;
				}
				break;
			}
			// Walks the pairs from the deepest one up. Example: if the tree holds only a then b, b
			// is removed, a's table is then empty, so a is removed from the root as well.
			for (int index = path.Count - 2; index >= 0; index -= 2)
			{
				current = (Hashtable)path[index];
				string key = (string)path[index + 1];
				current.Remove(key);
				if (current.Count > 0)
				{
					return true;
				}
			}
			return true;
		}

		public bool wiucfe(string name, dqutlx value)
		{
			return wiucfa(name, value);
		}

		public bool wiucff(string name, string value)
		{
			return wiucfa(name, new dqutnq(value));
		}

		public bool wiucfg(string name, string value)
		{
			return wiucfa(name, new dqutpb(value, dquyji.rdaihe(493206)));
		}

		public void wiucfh(dqutky form)
		{
			foreach (DictionaryEntry entry in form.jujlge)
			{
				string name = (string)entry.Key;
				dqutmt field = (dqutmt)entry.Value;
				// A field that has both values is stored twice under the same name, so the uaubgs
				// value replaces the uaucda one.
				dqutnv value = field.tdnsus(dqutnq.uaucda);
				if (value != null)
				{
					wiucfa(name, value);
				}
				value = field.tdnsus(dqutnq.uaubgs);
				if (value != null)
				{
					wiucfa(name, value);
				}
			}
		}

		public void wiucfi(dqutol source)
		{
			wiucfj(source.umgwxa);
		}

		/// <summary>
		/// WriteDocument disposes output when it finishes, so the stream cannot be used after this
		/// call.
		/// </summary>
		public void wiucfk(Stream output)
		{
			FieldDataWriter writer = new FieldDataWriter(output, this);
			writer.WriteDocument();
		}

		internal class FieldDataWriter : dqutpj
		{
			private readonly dqutkz owner;

			internal FieldDataWriter(Stream output, dqutkz owner)
				: base(new dqutmu(), output)
			{
				this.owner = owner;
				dffytx = new dqutpj.empntg(this);
				// The header is written in the constructor, so it comes before any object written
				// later.
				dffymy.Write(header, 0, header.Length);
			}

			internal dqutma BuildFieldArray(Hashtable source)
			{
				dqutma array = new dqutma();
				foreach (DictionaryEntry entry in source)
				{
					string key = (string)entry.Key;
					object value = entry.Value;
					dqutmt field = new dqutmt();
					field.tdnsvj(dqutnq.uaucao, new dqutpb(key, dquyji.rdaihe(493233)));
					if (value is Hashtable)
					{
						// Each nested table becomes a child array, so the written structure
						// mirrors the in-memory tree.
						field.tdnsvj(dqutnq.uaubrz, BuildFieldArray((Hashtable)value));
					}
					else if (value is dqutlx)
					{
						field.tdnsvj(dqutnq.uaubgs, (dqutlx)value);
					}
					else
					{
						field.tdnsvj(dqutnq.uaucda, (dqutnv)value);
					}
					array.xuegba(field);
				}
				return array;
			}

			internal void WriteDocument()
			{
				dqutmt body = new dqutmt();
				body.tdnsvj(dqutnq.uauboc, BuildFieldArray(owner.fields));
				if (owner.fileSpec != null)
				{
					body.tdnsvj(dqutnq.uaubnv, new dqutpb(owner.fileSpec, dquyji.rdaihe(493228)));
				}
				dqutmt root = new dqutmt();
				root.tdnsvj(dqutnq.uaubnz, body);
				// The root is written as an object, and its reference is kept so the trailer can
				// point to it.
				dqutnk reference = wwfgwq(root).ijahqd;
				byte[] data = dqutdt.lcnfjw(dquyji.rdaihe(493275));
				dffymy.Write(data, 0, data.Length);
				dqutmt trailer = new dqutmt();
				trailer.tdnsvj(dqutnq.uaubym, reference);
				trailer.yewmil(null, dffymy);
				data = dqutdt.lcnfjw(dquyji.rdaihe(493264));
				dffymy.Write(data, 0, data.Length);
				dffymy.Dispose();
			}
		}
	}
}
