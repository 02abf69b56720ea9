/*
 * Defines a class-only attribute that stores one name, set at construction and read-only
 * afterwards.
 */
using System;

namespace Iron.Pdf.Extensions
{

    [AttributeUsage(AttributeTargets.Class)]
    internal class NamedClassAttribute : Attribute
    {
        private readonly string name;

        public string Name => name;
        /// <summary>
        /// The name is stored unchecked, so null or empty values pass through.
        /// </summary>
        public NamedClassAttribute(string name) => this.name = name;
    }
}
