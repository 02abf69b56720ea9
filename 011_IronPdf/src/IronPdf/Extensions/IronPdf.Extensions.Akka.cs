/*
 * Declares an internal, data-free marker attribute for properties and fields.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// With AllowMultiple false, marking one member twice is a compile error.
    /// </summary>
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : global::System.Attribute
    {
        public MemberMarkerAttribute() { }
    }
}
