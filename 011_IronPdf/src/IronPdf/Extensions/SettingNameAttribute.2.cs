/*
 * Defines an attribute that attaches one string setting key to a property, at most once per
 * property.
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
