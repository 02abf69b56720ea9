/*
 * Declares an attribute, usable only on classes, that keeps one string set by its constructor and
 * exposes it read-only as CheckOutUrl.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    class PdfAnnotation : Attribute
    {
        readonly string _checkOutRef;
        public string CheckOutUrl
        {
            get { return _checkOutRef; }
        }

        public PdfAnnotation(string checkoutUrlRef)
        {
            // The field is readonly, so this constructor is the only place the value is set.
            _checkOutRef = checkoutUrlRef;
        }
    }
}
