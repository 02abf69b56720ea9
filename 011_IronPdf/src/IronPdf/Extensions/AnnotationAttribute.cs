/*
 * Marker attribute with no data, allowed several times on methods, properties, fields, parameters
 * and return values.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
    internal sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute()
        {
        }
    }
}
