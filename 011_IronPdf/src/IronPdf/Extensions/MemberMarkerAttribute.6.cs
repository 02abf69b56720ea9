/*
 * Declares an attribute with no data, used only to tag properties or fields.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Applying it twice to the same member is a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : Attribute
    {
        public MemberMarkerAttribute()
        {
        }
    }
}
