/*
 * Attribute allowed once per parameter; it stores the flag passed to its constructor and exposes
 * it read-only through AppliesToAll.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    internal sealed class ParameterAnnotationAttribute : Attribute
    {
        private readonly bool appliesToAll;
        public ParameterAnnotationAttribute(bool all)
        {
            appliesToAll = all;
        }
        public bool AppliesToAll
        {
            get { return appliesToAll; }
        }
    }
}
