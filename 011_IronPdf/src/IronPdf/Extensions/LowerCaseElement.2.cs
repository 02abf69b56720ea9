/*
 * An element whose name and attribute names are lowercased with the invariant culture, so name
 * matching does not depend on the current locale's casing rules.
 */
using System;
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions;

internal class LowerCaseElement : ggaezf
{
	public LowerCaseElement(string namespaceUri, string name)
		: base(namespaceUri, name.ToLower(CultureInfo.InvariantCulture))
	{
	}

	public override void ravuui(string value, string name)
	{
		ucfjdt.Add(name.ToLower(CultureInfo.InvariantCulture), value);
	}

	/// <summary>
	/// Starts from ucfjdu and adds ucfjdw when it is present. It then adds each attribute under its
	/// mapped, lowercased key; a value that is not a string throws on the cast.
	/// </summary>
	public override ggaewb ravuuh(Hashtable attributes)
	{
		ggaewb result = new ggaewb();
		result.sieegp(ucfjdu);
		if (ucfjdw != null)
		{
			result[ggakdc.aibjvo(287496)] = ucfjdw;
		}
		if (attributes != null)
		{
			foreach (string key in attributes.Keys)
			{
				result.Add(ravuuh(key).ToLower(CultureInfo.InvariantCulture), (string)attributes[key]);
			}
		}
		return result;
	}
}
