/*
 * Keeps four separate string-keyed Hashtables: one holds newzsu objects and three hold strings.
 * The setter overloads fill them, and the parameterless getters hand each table out whole.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class newzwt
	{
		private readonly Hashtable entryTable;

		private readonly Hashtable firstTextTable;

		private readonly Hashtable secondTextTable;

		private readonly Hashtable thirdTextTable;

		public newzwt()
		{
			firstTextTable = new Hashtable();
			entryTable = new Hashtable();
			secondTextTable = new Hashtable();
			thirdTextTable = new Hashtable();
		}

		public void tafbnr(string key, newzsu value)
		{
			// Assigning through the indexer adds or replaces, so a repeated key keeps only its
			// last value.
			entryTable[key] = value;
		}

		public void tafbnr(string key, string value)
		{
			firstTextTable[key] = value;
		}

		public void tafbns(string key, string value)
		{
			secondTextTable[key] = value;
		}

		public void tafbnt(string key, string value)
		{
			thirdTextTable[key] = value;
		}

		public Hashtable tafbnr()
		{
			return entryTable;
		}

		/// <summary>
		/// Getter names sit one step behind the setters: tafbnr(string, string) fills this table,
		/// tafbns fills tafbnt(), and tafbnt fills tafbnu().
		/// </summary>
		public Hashtable tafbns()
		{
			return firstTextTable;
		}

		public Hashtable tafbnt()
		{
			return secondTextTable;
		}

		public Hashtable tafbnu()
		{
			return thirdTextTable;
		}
	}
}
