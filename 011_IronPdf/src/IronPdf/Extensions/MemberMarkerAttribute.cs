/*
 * Declares an internal, sealed, empty attribute that can mark fields or properties.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A member can carry it at most once, so applying it twice will not compile.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : Attribute
    {
    }
}
