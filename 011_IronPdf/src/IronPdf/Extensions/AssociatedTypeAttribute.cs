/*
 * Marks a class, struct, enum, interface or delegate with one other Type, kept from the
 * constructor and returned unchanged by the property.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    internal sealed class AssociatedTypeAttribute : Attribute
    {
        private readonly Type associatedType;

        public AssociatedTypeAttribute(Type type)
        {
            this.associatedType = type;
        }

        public Type AssociatedType => this.associatedType;
    }
}
