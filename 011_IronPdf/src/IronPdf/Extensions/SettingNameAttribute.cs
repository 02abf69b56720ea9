/*
 * Defines a property-only attribute, at most one per property, that holds a setting's key string
 * in Name.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal class SettingNameAttribute : Attribute
    {
        internal string Name { get; private set; }
        internal SettingNameAttribute(string name)
        {
            Name = name;
        }
    }
}
