/*
 * Wraps a System.Xml NameTable behind the XmlNameTable interface, forwarding each Add and Get to
 * it, and adds GetOrAdd for looking up a name and storing it when absent.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class InterningNameTable : XmlNameTable
	{
		public override string Add(string array)
		{
			return this.innerTable.Add(array);
		}

		public override string Add(char[] array, int offset, int length)
		{
			return this.innerTable.Add(array, offset, length);
		}

		public override string Get(string array)
		{
			return this.innerTable.Get(array);
		}

		public override string Get(char[] array, int offset, int length)
		{
			return this.innerTable.Get(array, offset, length);
		}

		internal string GetOrAdd(string name)
		{
			string text = this.Get(name);
			string result;
			// Get returns null for a name not yet stored, so only then is it added; either way the
			// table's stored instance is returned.
			if (text == null)
			{
				result = this.Add(name);
			}
			else
			{
				result = text;
			}
			return result;
		}

		private NameTable innerTable = new NameTable();
	}
}
