/*
 * Converts between values of one enum type, fixed at construction, and their text. ConvertTo
 * returns the value's ToString form, and ConvertFrom checks the shape of a string before calling
 * Enum.Parse, throwing whatever lddami returns for any rejected input.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This Type provides a custom type converter for all "Level" enumeration properties.
    /// This would be needed for all levels from all namespaces and all types, so this type
    /// is an internal class shared by all namespaces and types.
    /// </summary>
    sealed partial class LevelEnumConverter : esywpd
    {
        /// <summary>
        /// The type is stored once for every later ConvertFrom call, and a null type is refused so
        /// Enum.Parse never receives one.
        /// </summary>
        public LevelEnumConverter(Type type)
        {
            if (type is null)
            {
                var msg= esyylf.vnctqi(659809);
                throw new ArgumentNullException(msg);
            }
            this.enumType= type;
        }
        /// <summary>
        /// The ctx, ci and type arguments are ignored, so the result is the value's ToString text
        /// for any requested target type.
        /// </summary>
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext ctx,
           System.Globalization.CultureInfo ci,
           object value, Type type)
        {
            return value.ToString();
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext ctx,
           System.Globalization.CultureInfo ci,
           object data)
        {
            string textValue= (data as string);
            if (textValue is null)
            {
                throw lddami();
            }

            var len= textValue.Length;
            if (len <= 0)
            {
                throw lddami();
            }

            // Only the first and last characters are checked before parsing, so text such as "2",
            // " x" or "x " is rejected without reaching Enum.Parse.
            if (char.IsDigit(textValue[0]))
            {
                throw lddami();
            }

            if (char.IsWhiteSpace(textValue[0]))
            {
                throw lddami();
            }

            if (textValue[0]==esyylg.vnctql(95))
            {
                throw lddami();
            }

            if (textValue[0]==esyylg.vnctql(96))
            {
                throw lddami();
            }

            var fail= false;
            if (char.IsWhiteSpace(textValue[textValue.Length -1]))
            {
                fail= true;
            }

            if (!fail)
            {
                object level;
                try
                {
                    // Any exception from Enum.Parse, such as for an unknown name, is replaced by
                    // the one lddami returns.
                    level= System.Enum.Parse(this.enumType, textValue);
                }
                catch
                {
                    throw lddami();
                }

                return level;
            }
            throw lddami();
        }

        readonly Type enumType;
    }
}
