/*
 * Parameter attribute, not inherited, that keeps its constructor flag in a readonly field exposed
 * through AppliesToAll.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class ParameterHintAttribute : Attribute
    {
        private readonly bool appliesToAll;
        public ParameterHintAttribute(bool all)
        {
            appliesToAll = all;
        }
        public bool AppliesToAll
        {
            get { return appliesToAll; }
        }
    }
}
