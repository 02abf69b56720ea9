/*
 * Defines an attribute that attaches a string key and value to an assembly; AllowMultiple lets one
 * assembly carry many pairs, which are read back through Key and Value.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    internal sealed class AssemblyKeyValueAttribute : Attribute
    {
        private readonly string key;
        private readonly string value;

        public AssemblyKeyValueAttribute(String key, String value)
        {
            this.key = key;
            this.value = value;
        }

        public string Key { get { return key; } }

        public string Value { get { return value; } }
    }
}
