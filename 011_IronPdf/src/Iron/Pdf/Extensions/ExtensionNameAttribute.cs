/*
 * Defines an attribute that tags a class with a name fixed at construction and exposed read-only.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// AllowMultiple keeps its default of false, so a class can carry at most one such name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal class ExtensionNameAttribute : Attribute
    {
        private readonly string name;
        public string Name => name;
        public ExtensionNameAttribute(string name)
        {
            this.name = name;
        }
    }
}
