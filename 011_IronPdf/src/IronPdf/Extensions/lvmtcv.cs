/*
 * Keeps form field values in a tree of nested Hashtables, where each name is split into tokens and
 * every token but the last selects a sub-table. Values can be set, looked up, removed, or loaded
 * in bulk from other field collections, and each bulk loader passes through the path-creating
 * setter. Writing goes through the nested writer, which emits a header, a catalog holding the
 * field tree and an optional file name, then a trailer pointing at that catalog.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions { 
	internal partial class lvmtcv 
	{
		internal partial class bapxpj : lvmthf
		{
			private readonly lvmtcv owner;

			/// <summary>
			/// The header is written as soon as the writer is built, so the body that ruhaic adds
			/// later always follows it in the stream.
			/// </summary>
			internal bapxpj(Stream mio, lvmtcv a)
				: base(new lvmteq(), mio)
			{
				owner = a;
				rbhyex.Write(header, lvmxrj.dykfqh(0), header.Length);
				rbhyke = new lvmthf.wqnjwj(this);
			}

			/// <summary>
			/// Builds the field dictionary, wraps it in a catalog, and writes the catalog, the
			/// trailer that references it, and two fixed byte blocks around the trailer. It then
			/// disposes the stream passed in, so that stream can't be used after the call.
			/// </summary>
			internal void ruhaic()
			{
				lvmtep formData = new lvmtep();
				formData.dfisuc(lvmtfm.docupi, (lvmtfr)ruhaic(owner.fields));
				if (owner.fileName != null)
				{
					formData.dfisuc(lvmtfm.docupb, (lvmtfr)new lvmtgx(owner.fileName, lvmxri.dykfqh(268880)));
				}
				lvmtep catalog = new lvmtep();
				catalog.dfisuc(lvmtfm.docupf, (lvmtfr)formData);
				lvmtfg root = iiclpc(catalog).bdblef;
				byte[] bytes = lvmsvp.bkwyji(lvmxri.dykfqh(268860));
				rbhyex.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
				lvmtep trailer = new lvmtep();
				trailer.dfisuc(lvmtfm.docuzs, (lvmtfr)root);
				trailer.tkivbc(null, rbhyex);
				bytes = lvmsvp.bkwyji(lvmxri.dykfqh(268837));
				rbhyex.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
				rbhyex.Dispose();
			}
		}

		/// <summary>
		/// A leaf is a lvmtfr value and a branch is a Hashtable; a key never holds both.
		/// </summary>
		private readonly Hashtable fields = new Hashtable();

		private string fileName;

		private static readonly byte[] header = lvmsvp.bkwyji(lvmxri.dykfqh(268915));

		public string qxouqx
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
		/// Returns null when a token is missing, when the name ends on a branch, or when a middle
		/// token lands on a leaf. Only an ended walk on a leaf gives a string.
		/// </summary>
		public string agjrak(string mid)
		{
			Hashtable current = fields;
			lvmsuk tokenizer = new lvmsuk(mid, lvmxri.dykfqh(268902));
			if (!tokenizer.avbn())
			{
				return null;
			}
			while (true)
			{
				string key = tokenizer.avbo();
				object value = current[key];
				if (value == null)
				{
					return null;
				}
				if (!tokenizer.avbn())
				{
					if (value is Hashtable)
					{
						return null;
					}
					if (((lvmtfr)value).qptmsw())
					{
						return ((lvmtgx)value).avrb();
					}
					return lvmtfm.avpd(value.ToString());
				}
				if (!(value is Hashtable))
				{
					return null;
				}
				current = (Hashtable)value;
			}
		}

		public Hashtable GetFields()
		{
			// The returned table is new, so adding or removing its entries doesn't change fields.
			Hashtable hashtable = new Hashtable();
			agjrak(hashtable, fields, "");
			return hashtable;
		}

		/// <summary>
		/// Records each table and key passed on the way down, so deletion can climb back from the
		/// leaf.
		/// </summary>
		public bool avmb(string mie)
		{
			Hashtable current = fields;
			lvmsuk tokenizer = new lvmsuk(mie, lvmxri.dykfqh(268896));
			if (!tokenizer.avbn())
			{
				return lvmxrj.dykfqh(0) != 0;
			}
			ArrayList path = new ArrayList();
			while (true)
			{
				string key = tokenizer.avbo();
				object value = current[key];
				if (value == null)
				{
					return lvmxrj.dykfqh(0) != 0;
				}
				path.Add(current);
				path.Add(key);
				if (!tokenizer.avbn())
				{
					if (value is Hashtable)
					{
						return lvmxrj.dykfqh(0) != 0;
					}
					break;
				}
				if (!(value is Hashtable))
				{
					return lvmxrj.dykfqh(0) != 0;
				}
				current = (Hashtable)value;
			}
			// Removes the leaf key first, then the keys above it from the deepest level up. It
			// stops once a table still has other entries, so only branches left empty are removed.
			for (int index = path.Count - lvmxrj.dykfqh(7); index >= lvmxrj.dykfqh(0); index -= lvmxrj.dykfqh(7))
			{
				Hashtable table = (Hashtable)path[index];
				string key = (string)path[index + lvmxrj.dykfqh(1)];
				table.Remove(key);
				if (table.Count > lvmxrj.dykfqh(0))
				{
					return lvmxrj.dykfqh(1) != 0;
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		public bool agjrak(string mif, lvmtdt a)
		{
			return agjrak(mif, (lvmtfr)a);
		}

		public bool agjrak(string mig, string a)
		{
			return agjrak(mig, (lvmtfr)new lvmtfm(a));
		}

		public bool agjral(string mih, string a)
		{
			return agjrak(mih, (lvmtfr)new lvmtgx(a, lvmxri.dykfqh(268898)));
		}

		/// <summary>
		/// When a field has both entries, the second set replaces the first under the same name.
		/// </summary>
		public void agjrak(lvmtcu mii)
		{
			foreach (DictionaryEntry entry in mii.wscwsf)
			{
				string name = (string)entry.Key;
				lvmtep field = (lvmtep)entry.Value;
				lvmtfr value = field.avnw(lvmtfm.docvef);
				if (value != null)
				{
					agjrak(name, value);
				}
				value = field.avnw(lvmtfm.docuhy);
				if (value != null)
				{
					agjrak(name, value);
				}
			}
		}

		public void agjrak(lvmtgh mij)
		{
			agjrak(mij.mhaawo);
		}

		/// <summary>
		/// Entries with no value, no type, or a type equal to lvmtfm.docvak are skipped.
		/// </summary>
		public void agjrak(lvmtbr mik)
		{
			foreach (DictionaryEntry entry in mik.otuqmc)
			{
				string name = (string)entry.Key;
				lvmtep field = ((lvmtbr.dgclqs)entry.Value).cxnjvb(lvmxrj.dykfqh(0));
				lvmtfr value = lvmtgh.mukimj(field.avnw(lvmtfm.docvef));
				if (value == null)
				{
					continue;
				}
				lvmtfr fieldType = lvmtgh.mukimj(field.avnw(lvmtfm.docuqq));
				if (fieldType == null)
				{
					continue;
				}
				if (lvmtfm.docvak.Equals(fieldType))
				{
					continue;
				}
				agjrak(name, value);
			}
		}

		public void agjrak(Stream mil)
		{
			new bapxpj(mil, this).ruhaic();
		}

		/// <summary>
		/// Missing levels are created as new branches, so setting a.b works on an empty tree. An
		/// existing leaf is overwritten, but the set is refused if the name ends on a branch or a
		/// middle token hits a leaf.
		/// </summary>
		internal bool agjrak(string min, lvmtfr a)
		{
			Hashtable current = fields;
			lvmsuk tokenizer = new lvmsuk(min, lvmxri.dykfqh(268913));
			if (!tokenizer.avbn())
			{
				return lvmxrj.dykfqh(0) != 0;
			}
			while (true)
			{
				string key = tokenizer.avbo();
				object value = current[key];
				if (!tokenizer.avbn())
				{
					if (value is Hashtable)
					{
						return lvmxrj.dykfqh(0) != 0;
					}
					current[key] = a;
					return lvmxrj.dykfqh(1) != 0;
				}
				if (value == null)
				{
					value = new Hashtable();
					current[key] = value;
					current = (Hashtable)value;
					continue;
				}
				if (!(value is Hashtable))
				{
					return lvmxrj.dykfqh(0) != 0;
				}
				current = (Hashtable)value;
			}
		}
	}
}
