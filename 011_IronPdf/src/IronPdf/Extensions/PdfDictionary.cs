/*
 * Keeps key/value pairs in a Hashtable and writes them to a stream through ytjykp. Put removes the
 * key instead of storing a null value or one for which hqfiir is true. The typed getters resolve
 * the stored value through oqlgbl.rybbej and return it cast only when the matching hqfii check
 * passes, otherwise null. A type given to the constructor is kept for the IsFont-style checks and
 * also stored under oqlgaq.ttmdai.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class PdfDictionary : oqlgav
	{
		public static oqlgaq Font;
		public static oqlgaq Outlines;
		public static oqlgaq Page;
		public static oqlgaq Pages;
		public static oqlgaq Catalog;

		private readonly oqlgaq dictionaryType;
		/// <summary>
		/// Merge and MergeDifferent copy straight into this table and do not go through Put.
		/// </summary>
		protected internal Hashtable hashMap;

		static PdfDictionary()
		{
			Font = oqlgaq.ttmcbu;
			Outlines = oqlgaq.ttmcbv;
			Page = oqlgaq.ttmcbw;
			Pages = oqlgaq.ttmcbx;
			Catalog = oqlgaq.ttmcby;
		}

		public PdfDictionary() : base(oqlkwl.mkhgyn(32))
		{
			hashMap = new Hashtable();
		}

		/// <summary>
		/// dictionaryType is fixed here. A later Put on ttmdai changes the stored entry but not
		/// what IsFont and the other checks compare against.
		/// </summary>
		public PdfDictionary(oqlgaq type) : this()
		{
			dictionaryType = type;
			Put(oqlgaq.ttmdai, dictionaryType);
		}

		public bool Contains(oqlgaq key)
		{
			return hashMap.ContainsKey(key);
		}

		public oqlgav Get(oqlgaq key)
		{
			return (oqlgav)hashMap[key];
		}

		public oqlfza GetAsArray(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiim())
				return (oqlfza)(object)value;
			return null;
		}

		public oqlfzb GetAsBoolean(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiin())
				return (oqlfzb)(object)value;
			return null;
		}

		public PdfDictionary GetAsDictionary(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiio())
				return (PdfDictionary)(object)value;
			return null;
		}

		/// <summary>
		/// Unlike the other typed getters, this uses Get rather than GetDirectObject, so the stored
		/// reference itself is tested, not what it resolves to.
		/// </summary>
		public oqlgak GetAsIndirectObject(oqlgaq key)
		{
			oqlgav value = Get(key);
			if (value != null && value.hqfiip())
				return (oqlgak)(object)value;
			return null;
		}

		public oqlgaq GetAsName(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiiq())
				return (oqlgaq)(object)value;
			return null;
		}

		public oqlgat GetAsNumber(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiis())
				return (oqlgat)(object)value;
			return null;
		}

		public oqlgca GetAsStream(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiit())
				return (oqlgca)(object)value;
			return null;
		}

		public oqlgcb GetAsString(oqlgaq key)
		{
			oqlgav value = GetDirectObject(key);
			if (value != null && value.hqfiiu())
				return (oqlgcb)(object)value;
			return null;
		}

		public oqlgav GetDirectObject(oqlgaq key)
		{
			return oqlgbl.rybbej(Get(key));
		}

		public virtual IDictionaryEnumerator GetEnumerator()
		{
			return hashMap.GetEnumerator();
		}

		public bool IsFont()
		{
			return Font.Equals(dictionaryType);
		}

		public bool IsOutlineTree()
		{
			return Outlines.Equals(dictionaryType);
		}

		public bool IsPage()
		{
			return Page.Equals(dictionaryType);
		}

		public bool IsPages()
		{
			return Pages.Equals(dictionaryType);
		}

		public bool IsCatalog()
		{
			return Catalog.Equals(dictionaryType);
		}

		/// <summary>
		/// For a key present in both dictionaries, the value from other wins. MergeDifferent keeps
		/// this dictionary's value instead.
		/// </summary>
		public void Merge(PdfDictionary other)
		{
			foreach (object key in other.hashMap.Keys)
			{
				hashMap[key] = other.hashMap[key];
			}
		}

		public void MergeDifferent(PdfDictionary other)
		{
			foreach (object key in other.hashMap.Keys)
			{
				if (!hashMap.ContainsKey(key))
					hashMap[key] = other.hashMap[key];
			}
		}

		public void Put(oqlgaq key, oqlgav value)
		{
			if (value == null || value.hqfiir())
			{
				hashMap.Remove(key);
				return;
			}
			hashMap[key] = value;
		}

		/// <summary>
		/// Unlike Put, a null value leaves any existing entry in place instead of removing it.
		/// </summary>
		public void PutEx(oqlgaq key, oqlgav value)
		{
			if (value == null)
				return;
			Put(key, value);
		}

		public void Remove(oqlgaq key)
		{
			hashMap.Remove(key);
		}

		/// <summary>
		/// Writes an opening pair of bytes, then each key followed by its value, then a closing
		/// pair. An extra byte goes between key and value unless the value's tioukt is one of the
		/// four listed codes. Entries come out in Hashtable enumeration order, which is not
		/// insertion order.
		/// </summary>
		public override void ytjykp(oqlgcj writer, Stream stream)
		{
			stream.WriteByte((byte)oqlkwl.mkhgyn(47));
			stream.WriteByte((byte)oqlkwl.mkhgyn(47));
			foreach (object keyObject in hashMap.Keys)
			{
				oqlgaq key = (oqlgaq)keyObject;
				oqlgav value = (oqlgav)hashMap[key];
				key.ytjykp(writer, stream);
				int type = value.tioukt;
				if (type != oqlkwl.mkhgyn(26) && type != oqlkwl.mkhgyn(32) && type != oqlkwl.mkhgyn(13) && type != oqlkwl.mkhgyn(3))
					stream.WriteByte((byte)oqlkwl.mkhgyn(36));
				value.ytjykp(writer, stream);
			}
			stream.WriteByte((byte)oqlkwl.mkhgyn(112));
			stream.WriteByte((byte)oqlkwl.mkhgyn(112));
		}

		/// <summary>
		/// With no ttmdai entry this returns one fixed string; otherwise it formats that entry into
		/// another.
		/// </summary>
		public override string ToString()
		{
			if (Get(oqlgaq.ttmdai) == null)
				return oqlkwk.mkhgyn(308298);
			return string.Format(oqlkwk.mkhgyn(308415), Get(oqlgaq.ttmdai));
		}

		public ICollection Keys
		{
			get { return hashMap.Keys; }
		}

		public int Size
		{
			get { return hashMap.Count; }
		}
	}
}
