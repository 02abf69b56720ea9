/*
 * A stateless marker attribute that may be placed once on a constructor.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    internal sealed class wxezop : Attribute
    {
        public wxezop()
        {
        }
    }
}
