/*
 * Marks a class, struct, enum, interface or delegate with one Type, stored as given and read back
 * through OriginalType; derived types do not inherit the mark.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    internal sealed class EnumReflectionAttribute : Attribute
    {
        private readonly Type _type;
        public EnumReflectionAttribute(Type type) => _type = type;
        public Type OriginalType => _type;
    }
}
