/*
 * An attribute, allowed once on any element, that compilers emit only when DEBUG is defined.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    [Conditional("DEBUG")]
    internal sealed class DebugOnlyAttribute : Attribute
    {
        public DebugOnlyAttribute()
        {
        }
    }
}
