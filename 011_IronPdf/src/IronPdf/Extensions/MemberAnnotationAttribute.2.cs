/*
 * Marker attribute with no data, for properties, fields, parameters and return values; Inherited
 * is false.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class MemberAnnotationAttribute : Attribute
    {
        public MemberAnnotationAttribute()
        {
        }
    }
}
