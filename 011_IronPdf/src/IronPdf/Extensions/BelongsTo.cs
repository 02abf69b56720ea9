/*
 * Attribute that stores the Type given to its constructor and returns it through Type; it may
 * appear once on a struct, class, interface, enum or delegate and is not inherited.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(
    AttributeTargets.Struct
    | AttributeTargets.Class
    | AttributeTargets.Interface
    | AttributeTargets.Enum
    | AttributeTargets.Delegate,
    AllowMultiple = false,
    Inherited = false)]
    sealed class BelongsTo : Attribute
    {
        readonly Type enclosingType;
        public BelongsTo(Type type)
        {
            this.enclosingType = type;
        }

        public Type Type
        {
            get { return enclosingType; }
        }
    }
}
