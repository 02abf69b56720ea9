using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a collection of <see cref="EnumTextField"/> objects.
    /// </summary>
    class EnumTextCollection
    {
        private readonly Dictionary<string, EnumTextField> fields;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTextCollection"/> class.
        /// </summary>
        /// <param name="type">The type of enumeration.</param>
        public EnumTextCollection(Type type)
        {
            fields = new Dictionary<string, EnumTextField>();
            FieldInfo[] fieldInfos = type.GetFields((BindingFlags)kbljmm.ohbdnm(136));
            for (int index = kbljmm.ohbdnm(0); index < fieldInfos.Length; index += kbljmm.ohbdnm(1))
            {
                FieldInfo fieldInfo = fieldInfos[index];
                object[] customAttributes = fieldInfo.GetCustomAttributes(typeof(kbliyb), kbljmm.ohbdnm(0) != 0);
                if (customAttributes.Length != kbljmm.ohbdnm(1))
                {
                    continue;
                }
                EnumTextField field = new EnumTextField((kbliyb)customAttributes[kbljmm.ohbdnm(0)]);
                field.Name = (string)fieldInfo.GetValue(null);
                fields[field.Name] = field;
            }
        }

        /// <summary>
        /// Gets the <see cref="EnumTextField"/> associated with a field given the field <paramref name="key"/>.
        /// </summary>
        /// <param name="key">The field key.</param>
        public EnumTextField this[string key]
        {
            get
            {
                EnumTextField value = null;
                fields.TryGetValue(key, out value);
                return value;
            }
        }
    }
}
