using System;
using System.Text;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Big-endian string conversion helpers for the IronPDF solution.
    /// </summary>
    internal static class IronPdfHelpers
    {
        /// <summary>
        /// Decode a marked string by reading its characters in pairs as big-endian two-byte characters.
        /// Strings without the marker are returned unchanged.
        /// </summary>
        /// <param name="STR"></param>
        /// <returns></returns>
        static internal string BE_Wide(string STR)
        {
            if (STR.StartsWith(Encoding.BigEndianUnicode.GetString(new byte[] {
            0, 254, 0, 255 })))
            {
                var SB = new StringBuilder();
                // Starts at index 2, so the first two characters are never decoded; each later
                // pair of characters becomes one character.
                for (var i = 2; i < STR.Length; i += 2)
                {
                    // The cast keeps only the low 8 bits of each character, so any high byte in
                    // the input is dropped.
                    var V = (System.Byte)STR[i + 0];
                    var W = (System.Byte)0x00;
                    // When the length leaves a lone last character, it is paired with a zero low
                    // byte.
                    if (i + 1 < STR.Length)
                    {
                        W = (System.Byte)STR[i+1];
                    }
                    var Y = new[] { V, W };
                    // The pair is read big-endian: V is the high byte and W the low byte, so 0x00
                    // and 0x41 give 'A'.
                    var Z = Encoding.BigEndianUnicode.GetString(Y);
                    SB.Append(Z);
                }
                return SB.ToString();
            }
            else
            {
                return STR;
            }
        }
        /// <summary>
        /// Checks whether any character has a non-zero high byte in big-endian form.
        /// </summary>
        /// <param name="STR"></param>
        /// <returns></returns>
        static internal bool HAS_BE_nonWide(string STR)
        {
            var X = Encoding.BigEndianUnicode.GetBytes(STR);
            // Only even offsets are checked, because in big-endian form those hold each
            // character's high byte.
            for (var i = 0; i < X.Length; i += 2)
            {
                // Any character above U+00FF makes this true; an empty string returns false.
                if (X[i] > (System.Byte)0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Write each byte of the big-endian form as a single character.
        /// </summary>
        /// <param name="STR"></param>
        /// <returns></returns>
        static internal string Wide_BE_nonWide(string STR)
        {
            var FInSTR = Encoding.BigEndianUnicode.GetBytes(STR);
            var SB = new StringBuilder();
            // Every character yields two output characters, high byte first, so the result is
            // twice the input length; "A" becomes "\0A".
            for (var i=0;i<FInSTR.Length;i+=2)
            {
                var X = (char)FInSTR[i + 0];
                var Y = (char)0x00;
                SB.Append(X);
                if (i + 1 < FInSTR.Length)
                {
                    Y = (char)FInSTR[i + 1];
                    SB.Append(Y);
                }
            }
            return SB.ToString();
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// STATIC EXTENSIONS
    /// </summary>
    internal static class EnumExtensions
    {
        /// <summary>
        /// Returns the text of the value's DescriptionAttribute, or null if it has none.
        /// </summary>
        public static string EnumValue(this Enum value)
        {
            Type type = value.GetType();
            // Gives null for values with no named member, such as combined flag bits, so those
            // return null.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    // Only the first matching DescriptionAttribute is read, and missing ones fall
                    // through to null.
                    DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// IRONPDF SHARED EXTENSIONS
    /// </summary>
    internal class Cache : UserDataId
    {
        public Cache()
        {

        }
    }
    internal class Exists : UserDataId
    {
        public Exists()
        {

        }
    }
    internal class Framework : ExistingData, IDataState
    {
        public Framework()
        {

        }
    }
    internal class FileIsNotExisting : ExistingData, IDataState
    {
        public FileIsNotExisting()
        {

        }
    }
    internal class ExistingData : Yea, Nay
    {
        public ExistingData()
        {

        }
    }
}
