/*
 * Declares an empty, sealed marker attribute that can be applied only once to a property or field.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    sealed class MemberMarkerAttribute : System.Attribute
    {
        public MemberMarkerAttribute()
        {
        }
    }
}
