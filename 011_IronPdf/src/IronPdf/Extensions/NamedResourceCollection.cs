/*
 * Keeps four independent name-keyed tables, one for fvdyfs objects and three for strings, so one
 * name can hold a different value in each. The getters hand back the live tables, so callers see
 * later sets and can change contents directly.
 */
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal sealed class NamedResourceCollection
	{
		private readonly Hashtable objectTable;

		private readonly Hashtable firstStringTable;

		private readonly Hashtable secondStringTable;

		private readonly Hashtable thirdStringTable;
	
		public NamedResourceCollection()
		{
			firstStringTable = new Hashtable();
			objectTable = new Hashtable();
			thirdStringTable = new Hashtable();
			secondStringTable = new Hashtable();
		}
	
		/// <summary>
		/// Indexer assignment replaces any earlier value stored under the same name, and a null
		/// name makes Hashtable throw.
		/// </summary>
		public void SetObject(string name, fvdyfs value)
		{
			objectTable[name] = value;
		}
	
		public void SetFirstString(string name, string value)
		{
			firstStringTable[name] = value;
		}
	
		public void SetSecondString(string name, string value)
		{
			secondStringTable[name] = value;
		}
	
		public void SetThirdString(string name, string value)
		{
			thirdStringTable[name] = value;
		}
	
		public Hashtable GetObjectTable()
		{
			return objectTable;
		}
	
		public Hashtable GetFirstStringTable()
		{
			return firstStringTable;
		}
	
		public Hashtable GetSecondStringTable()
		{
			return secondStringTable;
		}
	
		public Hashtable GetThirdStringTable()
		{
			return thirdStringTable;
		}
	}
}
