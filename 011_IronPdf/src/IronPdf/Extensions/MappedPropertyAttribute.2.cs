/*
 * Provides a property-level attribute, once per property, holding a name fixed at construction
 * plus settable Reference and Kind; each constructor fills the name and one of the other two.
 */
using System;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedPropertyAttribute : Attribute
    {
        private readonly string name;
        private string reference;
        private jbyzas kind;

        public string Name { get { return name; } }

        public string Reference { get { return reference; } set { reference = value; } }

        public jbyzas Kind { get { return kind; } set { kind = value; } }

        public MappedPropertyAttribute(string name, jbyzas kind = jbyzas.idisez) : base()
        {
            this.name = name;
            // Reference stays null on this path unless set later through the property.
            Kind = kind;
        }

        public MappedPropertyAttribute(string name, string reference) : base()
        {
            this.name = name;
            // Kind is not assigned here, so it keeps its type's default value rather than idisez.
            Reference = reference;
        }
    }
}
