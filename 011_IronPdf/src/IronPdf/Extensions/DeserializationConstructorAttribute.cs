using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a constructor as a deserialization constructor.</summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    sealed class DeserializationConstructorAttribute : Attribute
    {
        ///<summary>Initializes a new instance of the attribute.</summary>
        public DeserializationConstructorAttribute() { }
    }
}
