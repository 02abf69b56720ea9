using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a parameter that may receive an existing instance of an object during deserialization.</summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    sealed class CanReturnExistingAttribute : Attribute
    {
        readonly bool canReturnExisting;

        ///<summary>Initializes a new instance of the attribute.</summary>
        ///<param name = "canReturnExisting">The value reported by <see cref="CanReturnExisting"/>.</param>
        public CanReturnExistingAttribute(bool canReturnExisting)
        {
            this.canReturnExisting = canReturnExisting;
        }

        ///<summary>Gets the value passed to the constructor.</summary>
        public bool CanReturnExisting
        {
            get { return canReturnExisting; }
        }
    }
}
