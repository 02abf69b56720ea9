/*
 * A stateless marker attribute for properties, fields and parameters, not inherited by derived
 * members.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false)]
    internal sealed class wxezob : Attribute
    {
        public wxezob()
        {
        }
    }
}
