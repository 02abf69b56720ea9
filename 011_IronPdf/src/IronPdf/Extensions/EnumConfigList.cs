using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// EnumConfigList is a registry mapping field values to registry entries
    /// </summary>
    sealed internal class EnumConfigList
    {
        private readonly Dictionary<string, EnumConfigEntry> entries;

        /// <summary>
        /// Convert all annotated fields from within the passed type into entries in the values list
        /// </summary>
        /// <param name="type">The type whose fields are read</param>
        public EnumConfigList(Type type) {
            entries=new Dictionary<string, EnumConfigEntry>();
            FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach (FieldInfo field in fields)
            {
                object[] attributes = field.GetCustomAttributes(typeof(EnumValueAttribute), false);
                if (attributes.Length != 1)
                {
                    continue;
                }
                EnumConfigEntry entry = new EnumConfigEntry((EnumValueAttribute)attributes[0]);
                entry.FieldValue = (string)field.GetValue(null);
                entries[entry.FieldValue]=entry;
            }
        }

        /// <summary>
        /// Get the entry based on a string value, used to parse a command line option into a Settings value
        /// </summary>
        public EnumConfigEntry this[String key] {get {
            EnumConfigEntry entry;
            entries.TryGetValue(key, out entry);
            return entry;
        }}
    }
}
