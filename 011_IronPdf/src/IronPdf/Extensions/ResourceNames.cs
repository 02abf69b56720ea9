/*
 * Collects fonts and three tiers of string names in separate tables keyed by name; each Add
 * overwrites any existing entry with the same key.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ResourceNames
	{
		private readonly Hashtable fonts;

		private readonly Hashtable primaryNames;

		private readonly Hashtable secondaryNames;

		private readonly Hashtable tertiaryNames;

		public ResourceNames()
		{
			primaryNames = new Hashtable();
			secondaryNames = new Hashtable();
			tertiaryNames = new Hashtable();
			fonts = new Hashtable();
		}

		public void AddFont(string name, xmuxmu font)
		{
			fonts[name] = font;
		}

		public void AddPrimaryName(string key, string value)
		{
			primaryNames[key] = value;
		}

		public void AddSecondaryName(string key, string value)
		{
			secondaryNames[key] = value;
		}

		public void AddTertiaryName(string key, string value)
		{
			tertiaryNames[key] = value;
		}

		/// <summary>
		/// The live table is returned, so changes a caller makes alter this object's contents; the
		/// other getters work the same way.
		/// </summary>
		public Hashtable GetFonts()
		{
			return fonts;
		}

		public Hashtable GetPrimaryNames()
		{
			return primaryNames;
		}

		public Hashtable GetSecondaryNames()
		{
			return secondaryNames;
		}

		public Hashtable GetTertiaryNames()
		{
			return tertiaryNames;
		}
	}
}
