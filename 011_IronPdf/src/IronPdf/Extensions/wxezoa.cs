/*
 * A stateless marker attribute for properties, fields, parameters and return values, not inherited
 * by overriding members.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class wxezoa : Attribute
    {
        public wxezoa()
        {
        }
    }
}
