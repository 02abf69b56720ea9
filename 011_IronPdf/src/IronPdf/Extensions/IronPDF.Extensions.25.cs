 /*
  * Returns the text of the DescriptionAttribute on an enum member, or null when the value has no
  * named member, the member's field is not found, or the attribute is absent.
  */
 using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal static class EnumExtensions
    {
        #region solution

        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            // GetName returns null for a value that matches no declared member, such as an
            // undefined number.
            string name = System.Enum.GetName(type, value);
            if (name == null)
                return null;
            FieldInfo info = type.GetField(name);
            if (info == null)
                return null;
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(info, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (attribute != null)
                return attribute.Description;
            return null;
        }
        #endregion
    }
}
