/*
 * Mirrors the Arial class: reports "Arial", builds its base from a static 64-byte array, and
 * copies through a constructor that passes the source to yxshvu.
 */
namespace IronPdf.Extensions
{
    internal class ArialItalicFontMetrics : kblgzy
    {
        public override string yrkwrr
        {
            get
            {
                return "Arial";
            }
        }

        static readonly byte[] metricsData = new byte[64];

        public ArialItalicFontMetrics()
            : base(metricsData)
        {

        }
        public ArialItalicFontMetrics(ArialItalicFontMetrics source)
            : base(metricsData)
        {
            //ctor
            yxshvu(source);
        }


        /// <summary>
        /// The fixed 64 returned here equals this class's array length.
        /// </summary>
        public override int ykjptp()
        {
            return 64;
        }
        public override kblftw yxshvt()
        {
            return new ArialItalicFontMetrics(this);
        }
    }
}
