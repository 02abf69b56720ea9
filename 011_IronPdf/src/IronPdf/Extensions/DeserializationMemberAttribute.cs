using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a method, property, field, parameter or return value for use when deserializing data.
    ///</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue,
        AllowMultiple = true)]
    sealed class DeserializationMemberAttribute : Attribute
    {
        ///<summary>Initializes a new instance of the attribute.</summary>
        public DeserializationMemberAttribute() { }
    }
}
