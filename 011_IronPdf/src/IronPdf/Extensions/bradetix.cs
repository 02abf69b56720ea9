/*
 * Declares a data-free marker attribute, allowed at most once on each property or field.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(
        AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false
    )]
    internal sealed class bradetix : Attribute
    {
        public bradetix()
        {
        }
    }
}
