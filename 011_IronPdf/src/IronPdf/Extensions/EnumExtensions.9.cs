/*
 * Maps an enum value to the text of the DescriptionAttribute on its named field, found by
 * reflection over the enum's type.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class EnumExtensions
	{
		public static string GetDescription(this Enum value)
		{
			Type type = value.GetType();
			// Enum.GetName yields null for values with no named member, such as undefined numbers
			// or flag combinations, so those return null.
			string name = Enum.GetName(type, value);
			if (name != null)
			{
				FieldInfo field = type.GetField(name);
				if (field != null)
				{
					DescriptionAttribute descriptionAttribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
					if (descriptionAttribute != null)
					{
						return descriptionAttribute.Description;
					}
				}
			}
			return null;
		}
	}
}
