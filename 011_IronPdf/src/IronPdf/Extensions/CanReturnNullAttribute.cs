using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a parameter as possibly taking a <c>null</c> value during deserialization.</summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    sealed class CanReturnNullAttribute : Attribute
    {
        readonly bool canReturnNull;

        ///<summary>Initializes a new instance of the attribute.</summary>
        ///<param name = "canReturnNull">The value reported by <see cref="CanReturnNull"/>.</param>
        public CanReturnNullAttribute(bool canReturnNull)
        {
            this.canReturnNull = canReturnNull;
        }

        ///<summary>Gets whether or not the parameter decorated with this attribute can return null.</summary>
        public bool CanReturnNull
        {
            get { return canReturnNull; }
        }
    }
}
