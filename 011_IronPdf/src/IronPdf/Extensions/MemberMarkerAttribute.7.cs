/*
 * Defines an empty marker attribute, allowed at most once per field or property.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    sealed class MemberMarkerAttribute : Attribute
    {
        public MemberMarkerAttribute() { }
    }
}
