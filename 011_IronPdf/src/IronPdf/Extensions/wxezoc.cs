/*
 * A parameter attribute, not inherited, that keeps the boolean passed to its constructor and
 * returns it through sodboi.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class wxezoc : Attribute
    {
        private readonly bool enabled;
        public wxezoc(bool value)
        {
            enabled = value;
        }
        public bool sodboi
        {
            get
            {
                return enabled;
            }
        }
    }
}
