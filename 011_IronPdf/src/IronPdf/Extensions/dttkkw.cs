/*
 * Stores a size scaled to an integer and a style code chosen from four named styles, and writes an
 * optional style prefix, a marker and the encoded size.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class dttkkw : dttkhl
    {
        public const int nleyyv = 0;
        public const int nleyyw = 1;
        public const int nleyyx = 2;
        public const int nleyyy = 3;
        private int _size = dttmln.egwpxv(0);
        private int _styleCode = dttmln.egwpxv(0);
        public dttkkw(float size, int style)
        {
            // Math.Round uses banker's rounding by default, so a scaled value exactly halfway
            // between integers goes to the even one.
            _size = (int)System.Math.Round(size * dttmln.agaq(100));
            switch (style)
            {
                case nleyyv:
                    _styleCode = dttmln.egwpxv(0);
                    break;
                case nleyyw:
                    _styleCode = dttmln.egwpxv(2);
                    break;
                case nleyyx:
                    _styleCode = dttmln.egwpxv(5);
                    break;
                case nleyyy:
                    _styleCode = dttmln.egwpxv(22);
                    break;
                // An unknown style falls back to the same code as nleyyv.
                default:
                    _styleCode = dttmln.egwpxv(0);
                    break;
            }
        }
        public override void yslbbf(Stream output)
        {
            // Selects by the code's offset from egwpxv(2); a code whose offset is not 0, 1 or 2
            // writes no prefix, only the marker and the size.
            switch (_styleCode - dttmln.egwpxv(2))
            {
                case 0:
                    var first = dttjxy.dbrtki(dttmlo.bbcvlm("", 59705));
                    output.Write(first, dttmln.egwpxv(0), first.Length);
                    break;
                case 1:
                    var second = dttjxy.dbrtki(dttmlo.bbcvlm("", 59065));
                    output.Write(second, dttmln.egwpxv(0), second.Length);
                    break;
                case 2:
                    var third = dttjxy.dbrtki(dttmlo.bbcvlm("", 57876));
                    output.Write(third, dttmln.egwpxv(0), third.Length);
                    break;
            }
            var marker = dttjxy.dbrtki(dttmlo.bbcvlm("", 63627));
            output.Write(marker, dttmln.egwpxv(0), marker.Length);
            var sizeBytes = cvvgwh(_size);
            output.Write(sizeBytes, dttmln.egwpxv(0), sizeBytes.Length);
        }
    }
}
