/*
 * Empty marker attribute for properties, fields, parameters and return values, not inherited by
 * derived classes or overriding members.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(
        AttributeTargets.Property
        | AttributeTargets.Field
        | AttributeTargets.Parameter
        | AttributeTargets.ReturnValue,
        Inherited = false)]
    internal sealed class ValueAnnotationAttribute : Attribute
    {
    }
}
