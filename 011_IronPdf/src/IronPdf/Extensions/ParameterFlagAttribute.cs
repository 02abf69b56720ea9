/*
 * Parameter-only attribute that stores a boolean given at construction and exposes it read-only
 * through Value. Overriding members do not inherit it.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class ParameterFlagAttribute : Attribute
    {
        private readonly bool decoratedParameter;

        public ParameterFlagAttribute(bool value) => this.decoratedParameter = value;

        public bool Value
        {
            get { return this.decoratedParameter; }
        }
    }
}
