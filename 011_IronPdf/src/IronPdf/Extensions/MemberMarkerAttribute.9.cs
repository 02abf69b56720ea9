/*
 * Declares an internal attribute with no data, allowed at most once per property or field.
 */
using System;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : Attribute
    {
        public MemberMarkerAttribute()
        {
        }
    }
}
