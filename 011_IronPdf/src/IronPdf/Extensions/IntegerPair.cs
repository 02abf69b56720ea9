/*
 * Mutable holder for two integer fields, with no methods or validation.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal sealed class IntegerPair
    {
        internal int First;

        internal int Second;
    }
}
