/*
 * Declares an empty marker attribute for fields and properties, carrying no data.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// AllowMultiple = false makes applying it twice to one member a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class MarkerAttribute : Attribute
    {
    }
}
