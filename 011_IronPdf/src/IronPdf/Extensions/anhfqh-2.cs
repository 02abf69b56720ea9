/*
 * Collects four string-keyed tables: generators, locked-field values by pattern, document scripts
 * and field scripts. The getters return the live tables rather than copies, so changes made
 * through them show up here.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	sealed class
		vswoqq
	{
		private readonly Hashtable generators;

		private readonly Hashtable lockedFields;

		private readonly Hashtable documentScripts;

		private readonly Hashtable fieldScripts;

		public vswoqq()
		{
			lockedFields = new Hashtable();
			fieldScripts = new Hashtable();
			generators = new Hashtable();
			documentScripts = new Hashtable();
		}

		public void tpoxiv(string name, vswomr generator)
		{
			// Indexer assignment overwrites on a duplicate name instead of throwing.
			generators[name] = generator;
		}

		public void tpoxiw(string pattern, string value)
		{
			lockedFields[pattern] = value;
		}

		public void tpoxix(string name, string script)
		{
			documentScripts[name] = script;
		}

		public void tpoxiy(string name, string script)
		{
			fieldScripts[name] = script;
		}

		public Hashtable tpoxiz()
		{
			return generators;
		}

		public Hashtable tpoxja()
		{
			return lockedFields;
		}

		public Hashtable tpoxjb()
		{
			return documentScripts;
		}

		public Hashtable tpoxjc()
		{
			return fieldScripts;
		}
	}
}
