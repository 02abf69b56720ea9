/*
 * Converts enum values to their DescriptionAttribute text and back. ParseDescription walks every
 * value of the enum type, compares each GetDescription result with the text, and falls back to
 * Enum.Parse when no description matches.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal sealed class EnumDescriptions
	{
		private EnumDescriptions()
		{
		}

		internal static string GetDescription(Enum value)
		{
			DescriptionAttribute[] array = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), dttmln.egwpxv(0) != 0);
			if (array.Length != 0)
			{
				return array[dttmln.egwpxv(0)].Description;
			}
			// Without the attribute, the member name itself serves as the description.
			return value.ToString();
		}

		internal static object ParseDescription(Type enumType, string text)
		{
			return ParseDescription(enumType, text, dttmln.egwpxv(0) != 0);
		}

		internal static object ParseDescription(Type enumType, string text, bool ignoreCase)
		{
			// Both the input and each description are lowercased, so "Portrait" matches a
			// description "portrait".
			if (ignoreCase)
			{
				text = text.ToLower();
			}
			foreach (Enum value in Enum.GetValues(enumType))
			{
				string description = GetDescription(value);
				if (ignoreCase)
				{
					description = description.ToLower();
				}
				if (description == text)
				{
					return value;
				}
			}
			// No description matched, so the text is tried as a member name or number, and
			// Enum.Parse throws if it is neither.
			return Enum.Parse(enumType, text, ignoreCase);
		}
	}
}
