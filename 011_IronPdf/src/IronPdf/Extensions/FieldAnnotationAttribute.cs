/*
 * Marker attribute with no data, for properties, fields and parameters; because Inherited is
 * false, derived members do not pick it up.
 */
using System;
using IronPdf.Extensions;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false)]
    internal sealed class FieldAnnotationAttribute : Attribute
    {
        public FieldAnnotationAttribute()
        {
        }
    }
}
