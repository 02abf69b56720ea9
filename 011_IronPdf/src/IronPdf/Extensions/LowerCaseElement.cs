/*
 * Lowercases, with the invariant culture, the tag at construction, names stored through usmvqf,
 * and the parameter keys that usmvqg merges after mapping them through roeywg.
 */
using System;
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal class LowerCaseElement : kbliio
	{
		public LowerCaseElement(string name, string tag) : base(name, tag.ToLower(CultureInfo.InvariantCulture))
		{
		}

		public override void usmvqf(string value, string name)
		{
			this.fhlwaz.ojrnfq(name.ToLower(CultureInfo.InvariantCulture), value);
		}

		/// <summary>
		/// fhlwbc is added only when it is non-null. Parameter values are cast to string, so a
		/// non-string value throws InvalidCastException.
		/// </summary>
		public override kblifk usmvqg(Hashtable parameters)
		{
			kblifk result = new kblifk();
			result.ojrnfq(this.fhlwba);
			if (this.fhlwbc != null)
			{
				result[kbljmn.uemyro("", 61879)] = this.fhlwbc;
			}
			if (parameters != null)
			{
				foreach (object obj in parameters.Keys)
				{
					string key = (string)obj;
					string name = this.roeywg(key);
					result.ojrnfq(name.ToLower(CultureInfo.InvariantCulture), (string)parameters[key]);
				}
			}
			return result;
		}
	}
}
