/*
 * Defines a class-only attribute holding one string name, exposed read-only.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class NamedAttribute : Attribute
    {
        private readonly string name;
        public string Name => name;
        /// <summary>
        /// Stores the name as given, null included.
        /// </summary>
        public NamedAttribute(string name) => this.name = name;
    }
}
