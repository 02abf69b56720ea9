/*
 * Declares an internal, memberless marker attribute for properties and fields.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each member can carry at most one instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    sealed class PolyfillAttribute : Attribute
    {
    }
}
