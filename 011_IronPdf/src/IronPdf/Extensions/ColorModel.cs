/*
 * Declares two color models; Cmyk carries an Obsolete attribute, so using it raises a warning.
 */
using System;

namespace IronPdf.Extensions
{
    internal enum ColorModel
    {
        Rgb,
        [Obsolete("Not implemeted - yagni")]
        Cmyk
    }
}
