/*
 * A stateless marker attribute that may be applied several times to methods, properties, fields,
 * parameters and return values.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
    internal sealed class wxezny : Attribute
    {
        public wxezny()
        {
        }
    }
}
