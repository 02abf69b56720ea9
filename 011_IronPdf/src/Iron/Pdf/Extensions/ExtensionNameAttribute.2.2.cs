/*
 * Marks classes with one string, set once by the constructor and exposed read-only through Name.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class ExtensionNameAttribute : Attribute
    {
        private readonly string name;
        public string Name => name;
        public ExtensionNameAttribute(string value) => name = value;
    }
}
