/*
 * Wraps one private System.Xml.NameTable as an XmlNameTable, forwarding each Add and Get overload
 * to it so equal names share one string instance.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal class AtomizedNameTable : XmlNameTable
	{
		public override string Add(string array)
		{
			return nameTable.Add(array);
		}

		public override string Add(char[] array, int offset, int length)
		{
			return nameTable.Add(array, offset, length);
		}

		public override string Get(string array)
		{
			return nameTable.Get(array);
		}

		public override string Get(char[] array, int offset, int length)
		{
			return nameTable.Get(array, offset, length);
		}

		internal string GetOrAdd(string name)
		{
			// Get returns null for unseen names, which are then added; either path returns the
			// table's shared instance.
			string existing = Get(name);
			if (existing == null)
			{
				return Add(name);
			}
			return existing;
		}

		private System.Xml.NameTable nameTable = new System.Xml.NameTable();
	}
}
