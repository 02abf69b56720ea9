/*
 * Declares an attribute, usable only on classes, that holds one string label fixed when the
 * attribute is constructed.
 */
namespace Iron.Pdf.Extensions
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    internal class ClassLabelAttribute : Attribute
    {
        private readonly string label;
        public string Label => this.label;
        public ClassLabelAttribute(string label)
        {
            this.label = label;
        }
    }
}
