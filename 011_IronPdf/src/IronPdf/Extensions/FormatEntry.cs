/*
 * Builds format entries whose keys are stored lowercased with the invariant culture and whose
 * aliases map onto values. CreateOptions merges the entry's stored options, its default value and
 * the caller's overrides into one new table.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal sealed class FormatEntry : FormatEntryBase
	{
		public FormatEntry(string name, string key) : base(name, key.ToLower(CultureInfo.InvariantCulture))
		{
		}

		public override void AddMapping(string value, string alias)
		{
			// The alias is stored lowercased, so it is the key and value is what it maps to.
			this.mappings.Set(alias.ToLower(CultureInfo.InvariantCulture), value);
		}

		public override OptionTable CreateOptions(Hashtable overrides)
		{
			OptionTable optionTable = new OptionTable();
			optionTable.AddRange(this.options);
			if (this.defaultValue != null)
			{
				optionTable[StringPool.Get(555750)] = this.defaultValue;
			}
			if (overrides != null)
			{
				foreach (object obj in overrides.Keys)
				{
					string text = (string)obj;
					// Overrides are applied last. A key or value that is not a string throws
					// InvalidCastException at these casts.
					optionTable.Set(this.MapOptionName(text).ToLower(CultureInfo.InvariantCulture), (string)overrides[text]);
				}
			}
			return optionTable;
		}
	}
}
