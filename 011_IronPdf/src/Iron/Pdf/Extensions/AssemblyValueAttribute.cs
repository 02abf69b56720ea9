/*
 * Declares an attribute for classes only that carries one string, set once by its constructor and
 * read through Value.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class AssemblyValueAttribute : Attribute
    {
        private readonly string value;

        public string Value => value;

        public AssemblyValueAttribute(string value) => this.value = value;
    }
}
