/*
 * Defines an empty marker attribute for fields and properties.
 */
#pragma warning disable

using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Applying it twice to one member is a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class IronAttribute : Attribute { public IronAttribute() { } }
}
