/*
 * Base for converters that convert only to and from string. ValidateType lets null through and
 * otherwise requires the exact expected type.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal abstract class ConfigurationConverterBase : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext ctx, Type type)
        {
            return type == typeof (string);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext ctx, Type type)
        {
            return type == typeof (string);
        }

        internal void ValidateType(object value, Type expected)
        {
            if (value == null)
            {
                return;
            }

            // The check compares exact runtime types, so an instance of a derived type is
            // rejected. The message is built from oqlizg.foswnm and the expected type's name.
            if (value.GetType() != expected)
            {
                throw new ArgumentException(string.Format(oqlizg.foswnm, expected.Name));
            }
        }
    }
}
