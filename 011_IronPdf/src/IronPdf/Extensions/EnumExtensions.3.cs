/*
 * Returns the DescriptionAttribute text on an enum value's field. It returns null when no
 * attribute is set, or when Enum.GetName finds no named member, such as for combined flag values.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class EnumExtensions
{
	public static string GetDescription(this Enum ke)
	{
		Type type = ke.GetType();
		string b = Enum.GetName(type, ke);
		if (b == null)
		{
			return null;
		}
		FieldInfo fieldInfo = type.GetField(b);
		if (fieldInfo == null)
		{
			return null;
		}
		DescriptionAttribute descriptionAttribute = (Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute)) as DescriptionAttribute);
		if (descriptionAttribute != null)
		{
			return descriptionAttribute.Description;
		}
		return null;
	}
}
