/*
 * Returns the DescriptionAttribute text of the enum member that a value names. It returns null
 * when the value has no member name, such as an undefined number, or when the member has no
 * DescriptionAttribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions {
    internal static class dtthgl {
        public static string vpcwqh(this Enum value) {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            if (name == null) {
                return null;
            }
            FieldInfo field = type.GetField(name);
            if (field == null) {
                return null;
            }
            DescriptionAttribute descriptionAttribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (descriptionAttribute == null) {
                return null;
            }
            return descriptionAttribute.Description;
        }
    }
}
