/*
 * Parameter-only attribute holding a boolean fixed at construction and read back through Value.
 * Because AllowMultiple is false, a parameter can carry at most one instance.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    internal sealed class ParameterOptionAttribute : Attribute
    {
        private readonly bool decoratedParameter;

        public ParameterOptionAttribute(bool value) => this.decoratedParameter = value;

        public bool Value
        {
            get { return this.decoratedParameter; }
        }
    }
}
