/*
 * Describes page margins as four optional sides sharing one unit, and turns a side's value into a
 * culture-independent number followed by a unit suffix.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class ofopst
    {
        /// <summary>
        /// Holds one of the ofopse constants.
        /// </summary>
        internal int Unit { get; set; }
        internal double? Top { get; set; }
        internal double? Bottom { get; set; }
        internal double? Left { get; set; }
        internal double? Right { get; set; }

        /// <summary>
        /// Unit starts at ofopse.pt.
        /// </summary>
        internal ofopst()
        {
            Unit = ofopse.pt;
        }
        /// <summary>
        /// Arguments run top, right, bottom, left, unlike the property order; chaining to this()
        /// keeps Unit at pt.
        /// </summary>
        internal ofopst(double top, double right, double bottom, double left) : this()
        {
            Top = top;
            Bottom = bottom;
            Left = left;
            Right = right;
        }

        /// <summary>
        /// Reads Unit from this instance but takes the side's value as an argument; a missing value
        /// returns null.
        /// </summary>
        internal string GetMarginValue(double? value)
        {
            if (value.HasValue == false)
            {
                return null;
            }

            double u = value.Value;
            string unit = null;

            switch (Unit)
            {
                case ofopse.mm:
                    unit = ofopsf.mm;
                    break;
                case ofopse.cm:
                    unit = ofopsf.cm;
                    break;
                case ofopse.inche:
                    unit = ofopsf.inche;
                    break;
                // Any Unit other than mm, cm or inche, including pt, gets the pt suffix.
                default:
                    unit = ofopsf.pt;
                    break;
            }

            // InvariantCulture keeps a dot separator, so 2.5 stays "2.5" even where the thread
            // culture writes "2,5".
            return $"{u.ToString(ofopsf.decimalFormat, CultureInfo.InvariantCulture)}{unit}";
        }
    }
}
