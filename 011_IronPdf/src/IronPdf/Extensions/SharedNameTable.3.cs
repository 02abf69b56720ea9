/*
 * Forwards every XmlNameTable Add and Get override to one private NameTable, and adds a helper
 * that returns an existing atomized string or stores a new one.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class SharedNameTable : XmlNameTable
	{
		public override string Add(string array)
		{
			return this.nameTable.Add(array);
		}

		public override string Add(char[] array, int offset, int length)
		{
			return this.nameTable.Add(array, offset, length);
		}

		public override string Get(string array)
		{
			return this.nameTable.Get(array);
		}

		public override string Get(char[] array, int offset, int length)
		{
			return this.nameTable.Get(array, offset, length);
		}

		/// <summary>
		/// Tries Get first and falls back to Add only on null, so repeated values yield the same
		/// string instance.
		/// </summary>
		internal string GetOrAdd(string value)
		{
			string text = this.Get(value);
			string result;
			if (text != null)
			{
				result = text;
			}
			else
			{
				result = this.Add(value);
			}
			return result;
		}

		private NameTable nameTable = new NameTable();
	}
}
