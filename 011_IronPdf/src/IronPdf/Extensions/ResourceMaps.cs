/*
 * Holds four independent key-to-value tables, one of objects and three of strings, filled through
 * setters and read back through getters. Setting an existing key replaces its value.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ResourceMaps
	{
		private readonly Hashtable objectMap;

		private readonly Hashtable firstStringMap;

		private readonly Hashtable secondStringMap;

		private readonly Hashtable thirdStringMap;

		public ResourceMaps()
		{
			firstStringMap = new Hashtable();
			objectMap = new Hashtable();
			secondStringMap = new Hashtable();
			thirdStringMap = new Hashtable();
		}

		public void SetObject(string key, mumdtc value)
		{
			objectMap[key] = value;
		}

		public void SetFirstString(string key, string value)
		{
			firstStringMap[key] = value;
		}

		public void SetSecondString(string key, string value)
		{
			secondStringMap[key] = value;
		}

		public void SetThirdString(string key, string value)
		{
			thirdStringMap[key] = value;
		}

		/// <summary>
		/// Returns the live table rather than a copy, so changes the caller makes show up in later
		/// reads.
		/// </summary>
		public Hashtable GetObjects()
		{
			return objectMap;
		}

		public Hashtable GetFirstStrings()
		{
			return firstStringMap;
		}

		public Hashtable GetSecondStrings()
		{
			return secondStringMap;
		}

		public Hashtable GetThirdStrings()
		{
			return thirdStringMap;
		}
	}
}
