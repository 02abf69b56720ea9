/*
 * Base for handlers that ywneek caches per class and calls to build a ywneej.
 */
using System;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal abstract class ywneel
    {
        public abstract ywneej tjcyrd(string name, Type targetType, object value);

        protected ywneel()
        {
        }
    }
}
