/*
 * Class-only attribute that stores one string from its constructor and exposes it read-only as
 * Value.
 */
using System;
namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class TagAttribute : Attribute
    {
        private readonly string value;

        public string Value => value;

        public TagAttribute(string value) => this.value = value;
    }
}
