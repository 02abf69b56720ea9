/*
 * Defines an attribute for one non-inherited use per class, struct, enum, interface or delegate
 * that stores the Type given to its constructor and returns it through hhkwjt.
 */
using System;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    sealed class dquxyh : Attribute
    {
        readonly Type targetType;
        public dquxyh(Type type)
        {
            this.targetType = type;
        }
        public Type hhkwjt
        {
            get { return targetType; }
        }
    }
}
