/*
 * Declares esywoi, an attribute usable only on properties, derived from esywtq.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    sealed class esywoi : esywtq
    {
        public esywoi() { }
    }
}
