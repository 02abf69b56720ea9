/*
 * Reads the DescriptionAttribute text of the enum member that a value names, giving null when the
 * value matches no declared member or that member has no description.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal static class pwwayr
	{
		public static string exrkqj(this Enum value)
		{
			Type type = value.GetType();
			string name = Enum.GetName(type, value);
			if (name == null)
			{
				return null;
			}

			FieldInfo field = type.GetField(name);
			if (field == null)
			{
				return null;
			}

			DescriptionAttribute attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
			if (attribute != null)
			{
				return attribute.Description;
			}

			return null;
		}
	}
}
