/*
 * Wraps a private NameTable, forwarding each Add and Get overload to it, and adds GetOrAdd to
 * return the stored instance of a name.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class AtomizingNameTable : XmlNameTable
	{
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

		internal string GetOrAdd(string name)
		{
			string text = Get(name);
			// Get returns null for a name not yet stored, so only then is it added.
			if (text == null)
			{
				return Add(name);
			}
			return text;
		}

		private readonly NameTable innerTable = new NameTable();
	}

}
