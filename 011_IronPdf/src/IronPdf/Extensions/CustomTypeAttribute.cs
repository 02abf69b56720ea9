using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a property, field, parameter or return value as using a custom type for serialization.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    sealed class CustomTypeAttribute : Attribute { }
}
