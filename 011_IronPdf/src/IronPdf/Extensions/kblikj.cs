/*
 * Holds four separate string-keyed Hashtables, one for kbligk values and three for strings;
 * setters overwrite existing keys and getters return the live tables.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class kblikj
	{
		private readonly Hashtable objectTable;

		private readonly Hashtable primaryTable;

		private readonly Hashtable secondaryTable;

		private readonly Hashtable tertiaryTable;

		public kblikj()
		{
			primaryTable = new Hashtable();
			objectTable = new Hashtable();
			secondaryTable = new Hashtable();
			tertiaryTable = new Hashtable();
		}

		public void xforhm(string key, kbligk value)
		{
			objectTable[key] = value;
		}

		/// <summary>
		/// This overload fills the table returned by xforhn, xforhn fills the one from xforho, and
		/// xforho fills the one from xforhp.
		/// </summary>
		public void xforhm(string key, string value)
		{
			primaryTable[key] = value;
		}

		public void xforhn(string key, string value)
		{
			secondaryTable[key] = value;
		}

		public void xforho(string key, string value)
		{
			tertiaryTable[key] = value;
		}

		public Hashtable xforhm()
		{
			return objectTable;
		}

		public Hashtable xforhn()
		{
			return primaryTable;
		}

		public Hashtable xforho()
		{
			return secondaryTable;
		}

		public Hashtable xforhp()
		{
			return tertiaryTable;
		}
	}
}
