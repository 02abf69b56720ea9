/*
 * Returns the text of the DescriptionAttribute on an enum value's member, or null if the value has
 * no member name, no matching field or no such attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;


namespace IronPdf.Extensions
{
    internal static class EnumHelper
    {
        public static string GetDescription(this Enum instance)
        {
            Type type;
            string name;
            bool isType;
            FieldInfo info;
            bool hasInfo;
            DescriptionAttribute attribute;
            bool hasAttribute;

            type = instance.GetType();

            // Enum.GetName yields null when the value matches no named member, such as a
            // combination of flags or a number cast to the enum, so no lookup is attempted.
            name = Enum.GetName(type, instance);
            isType = name != null;

            if (isType)
            {
                info = type.GetField(name);
                hasInfo = info != (FieldInfo)null;

                if (hasInfo)
                {
                    attribute = Attribute.GetCustomAttribute(info, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    hasAttribute = attribute != null;

                    if (hasAttribute)
                    {
                        return (attribute.Description);
                    }
                }
            }
            return (null);
        }
    }
}
