using System;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions
{
    internal static class RectExtensions
    {
        /// <summary>
        /// Convert an IronSoftware rectangle that has to be a PDF coordinate value
        /// in TenThousandthsOfAnInch,
        /// to a PDF Rect val in PDF points
        /// </summary>
        internal static CropBox? ToCropBox(this Rectangle rectangle)
        {
            // A null rectangle yields no crop box, so callers can pass an unset rectangle and get
            // null back.
            if (rectangle == null) return null;
            // The 10000 divisor treats the input as ten-thousandths of an inch before conversion
            // to points.
            var converted = rectangle.ConvertTo(MeasurementUnits.Points, 10000);
            return new CropBox(converted.X, converted.Y, converted.Width, converted.Height);
        }
    }
}
