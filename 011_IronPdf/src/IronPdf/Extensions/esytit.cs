/*
 * Describes a line by width and style and writes both to a stream as byte fragments. The
 * constructor maps the public style codes to internal values, and ykajhq chooses an optional style
 * fragment from that value before writing the width.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytit : esytii
    {
        public const int ryutcb = 1;

        public const int ryutcc = 3;

        public const int ryutcd = 0;

        public const int ryutce = 2;

        private readonly int width;

        private readonly int style;

        public esytit(float lineWidth, int lineStyle)
        {
            // Math.Round uses banker's rounding by default, so a scaled value of 2.5 becomes 2.
            width = (int)Math.Round(lineWidth * esyylg.vnctqo(93));
            switch (lineStyle)
            {
                // Any unknown code, ryutcd included, falls back to the same internal value.
                default:
                    style = esyylg.vnctql(0);
                    break;
                case 1:
                    style = esyylg.vnctql(2);
                    break;
                case 2:
                    style = esyylg.vnctql(4);
                    break;
                case 3:
                    style = esyylg.vnctql(5);
                    break;
            }
        }

        public override void ykajhq(Stream output)
        {
            byte[] bytes;
            // Only the three style values at offsets 0 to 2 from vnctql(2) write a style fragment;
            // any other value writes none.
            switch (style - esyylg.vnctql(2))
            {
                case 0:
                    bytes = esytfq.qfjegd(esyylf.vnctqi(460153));
                    output.Write(bytes, esyylg.vnctql(0), bytes.Length);
                    break;
                case 1:
                    bytes = esytfq.qfjegd(esyylf.vnctqi(460134));
                    output.Write(bytes, esyylg.vnctql(0), bytes.Length);
                    break;
                case 2:
                    bytes = esytfq.qfjegd(esyylf.vnctqi(460131));
                    output.Write(bytes, esyylg.vnctql(0), bytes.Length);
                    break;
            }
            // This fragment and the width are written for every style.
            bytes = esytfq.qfjegd(esyylf.vnctqi(460138));
            output.Write(bytes, esyylg.vnctql(0), bytes.Length);
            bytes = fddnot(width);
            output.Write(bytes, esyylg.vnctql(0), bytes.Length);
        }
    }
}
