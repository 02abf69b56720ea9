/*
 * Declares a parameterless marker attribute, applicable once per property or field.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property
        | AttributeTargets.Field, AllowMultiple = false)]
    sealed class NecessaryAttribute : Attribute
    {
        public NecessaryAttribute() {}
    }
}
