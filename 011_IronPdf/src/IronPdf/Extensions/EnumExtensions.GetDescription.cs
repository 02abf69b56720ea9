/*
 * Reads the text of a DescriptionAttribute placed on an enum member, found by reflection; null
 * comes back whenever any lookup step finds nothing.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class EnumExtensions
    {
		public static string GetDescription(this Enum value)
		{
			Type type = value.GetType();
			// GetName is null when the value matches no declared member, such as combined flags or
			// an undefined number cast to the enum.
			string name = Enum.GetName(type, value);
			if (name != null)
			{
				System.Reflection.FieldInfo field = type.GetField(name);
				if (field != null)
				{
					System.ComponentModel.DescriptionAttribute descriptionAttribute = Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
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
