/*
 * Declares an empty internal marker attribute. It can be applied several times to methods,
 * properties, fields, parameters and return values.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(
        AttributeTargets.Method
        | AttributeTargets.Property
        | AttributeTargets.Field
        | AttributeTargets.Parameter
        | AttributeTargets.ReturnValue,
        AllowMultiple = true)]
    internal sealed class CodeAnnotationAttribute : Attribute
    {
    }
}
