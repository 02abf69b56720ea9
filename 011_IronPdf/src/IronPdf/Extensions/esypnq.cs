/*
 * Extension that returns the DescriptionAttribute text on an enum value's field, or null when
 * there is no named member, no matching field or no such attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esypnq
    {
        public static string dvvjmg(this Enum value)
        {
            Type enumType = value.GetType();
            // A value matching no declared member, such as combined flags, gives a null name here.
            string name = Enum.GetName(enumType, value);
            if (name == null)
            {
                return null;
            }

            FieldInfo field = enumType.GetField(name);
            if (field == (FieldInfo) null)
            {
                return null;
            }

            DescriptionAttribute attribute =
                Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as
                    DescriptionAttribute;
            if (attribute != null)
            {
                return attribute.Description;
            }

            return null;
        }
    }
}
