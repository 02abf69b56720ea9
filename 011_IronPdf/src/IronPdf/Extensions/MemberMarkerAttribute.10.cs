/*
 * Declares a data-free attribute whose presence alone marks a property or field.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A second use on the same member is a compile error.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
    sealed class MemberMarkerAttribute : System.Attribute
    {
        public MemberMarkerAttribute()
        {
        }
    }
}
