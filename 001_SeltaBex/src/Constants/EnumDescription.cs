/*
 * Extension that returns an enum value's Description attribute text, found by reflecting on the
 * member named by its ToString; non-enum structs get an empty string.
 */
using System;

namespace SeltaBex.Constants
{
    public static class EnumDescription
    {
        public static string Value<T>(this T val)
            where T : struct, IConvertible
        {
            if (typeof(T).IsEnum)
            {
                var field = val.GetType().GetMember(val.ToString())[0];
                var attrs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                return ((System.ComponentModel.DescriptionAttribute)attrs[0]).Description;
            }
            return String.Empty;
        }
    }
}
