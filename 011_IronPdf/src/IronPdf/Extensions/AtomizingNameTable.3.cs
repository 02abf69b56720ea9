/*
 * Wraps a System.Xml NameTable, passing each Add and Get straight to it, and adds a lookup that
 * inserts strings not yet stored.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal class AtomizingNameTable : XmlNameTable
	{
		private NameTable innerTable = new NameTable();

		public override string Add(string array)
		{
			return innerTable.Add(array);
		}

		public override string Add(char[] array, int offset, int length)
		{
			return innerTable.Add(array, offset, length);
		}

		public override string Get(string array)
		{
			return innerTable.Get(array);
		}

		public override string Get(char[] array, int offset, int length)
		{
			return innerTable.Get(array, offset, length);
		}

		internal string GetOrAdd(string value)
		{
			// Get yields null for a string not yet stored, so Add then stores it and returns the
			// atomized instance.
			return Get(value) ?? Add(value);
		}
	}
}
