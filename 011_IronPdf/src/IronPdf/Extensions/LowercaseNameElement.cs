/*
 * Element that lowercases attribute names with the invariant culture, both on construction and in
 * pyhupv, so name matching doesn't depend on the current culture.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal class LowercaseNameElement : ubenzg
	{
		public LowercaseNameElement(string value, string name)
			: base(value, name.ToLower(CultureInfo.InvariantCulture))
		{
		}

		public override void pyhupv(string value, string name)
		{
			kcwxfn.atqwxu(name.ToLower(CultureInfo.InvariantCulture), value);
		}

		/// <summary>
		/// Builds a new collection each call. A key or value in extraAttributes that isn't a string
		/// throws InvalidCastException.
		/// </summary>
		public override ubenwc pyhupu(Hashtable extraAttributes)
		{
			ubenwc attributes = new ubenwc();
			attributes.atqwxu(kcwxfo);
			if (kcwxfq != null)
			{
				attributes[ubepdf.movqyv("", 59241)] = kcwxfq;
			}
			if (extraAttributes != null)
			{
				foreach (string key in extraAttributes.Keys)
				{
					attributes.atqwxu(pyhupu(key).ToLower(CultureInfo.InvariantCulture), (string)extraAttributes[key]);
				}
			}
			return attributes;
		}
	}
}
