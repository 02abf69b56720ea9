using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    
    static class EncodedStringHelper
    {
        
#region Ballwin
        /// <summary>
        /// Decodes a string produced by <see cref="Encode"/>: after the marker prefix,
        /// each pair of characters holds the two bytes of one big-endian UTF-16 character.
        /// Strings without the marker prefix are returned unchanged.
        /// </summary> 
        internal static string Decode(string value)
        {
            bool flag = value.StartsWith(wxfbbi.ohecxb("龉", 58233));
            if (!flag)
            {
                return value;
            }

            StringBuilder stringBuilder = new StringBuilder();
            int num = wxfbbf.ohecwr(6);
            while (num < value.Length)
            {
                byte high = (byte)value[num];
                byte low = (byte)wxfbbf.ohecwr(0);
                if (num + wxfbbf.ohecwr(1) < value.Length)
                {
                    low = (byte)value[num + wxfbbf.ohecwr(1)];
                }
                byte[] bytes = new byte[wxfbbf.ohecwr(6)];
                bytes[wxfbbf.ohecwr(0)] = high;
                bytes[wxfbbf.ohecwr(1)] = low;
                stringBuilder.Append(Encoding.BigEndianUnicode.GetString(bytes));
                num += wxfbbf.ohecwr(6);
            }
            return stringBuilder.ToString();
        }

        // Returns true when any character of the text lies outside the single-byte range.
        internal static bool HasWideCharacters(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int num = wxfbbf.ohecwr(0); num < bytes.Length; num += wxfbbf.ohecwr(6))
            {
                if (bytes[num] > wxfbbf.ohecwr(0))
                {
                    return wxfbbf.ohecwr(1) != 0;
                }
            }
            return wxfbbf.ohecwr(0) != 0;
        }
        
        // Encodes the text as the marker prefix followed by one character per byte
        // of its big-endian UTF-16 form.
        internal static string Encode(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string result = wxfbbi.ohecxb("", 58272);
            int num = wxfbbf.ohecwr(0);
            while (num < bytes.Length)
            {
                char c = (char)bytes[num];
                result += c.ToString();
                if (num + wxfbbf.ohecwr(1) < bytes.Length)
                {
                    char c2 = (char)bytes[num + wxfbbf.ohecwr(1)];
                    result += c2.ToString();
                }
                num += wxfbbf.ohecwr(6);
            }
            return result;
        }
        #endregion
    }
    
    /// <summary>
    ///     Extension to convert Enum to string
    /// </summary>
    
    static class EnumExtensions
    {
        //Extension method that converts Enum to string (it will return description name given using Description attribute of member)
        public static String GetDescription(this Enum memberEnum)
        {
            Type type = memberEnum.GetType();
            String memberName = Enum.GetName(type, memberEnum);
            if (memberName != null)
            {
                FieldInfo fi = type.GetField(memberName);
                if (fi != null)
                {
                    DescriptionAttribute attr = Attribute.GetCustomAttribute(fi,
                        typeof(DescriptionAttribute)) as DescriptionAttribute;

                    if (attr != null)
                        return attr.Description;
                }
            }

            return null;
        }
    }
}
