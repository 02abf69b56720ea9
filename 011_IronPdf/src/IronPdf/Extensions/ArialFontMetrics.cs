/*
 * Defines a kblgzy subclass reporting the name "Arial", whose base is always built from one static
 * byte table; yxshvt copies through the copying constructor, which then passes the source to
 * yxshvu.
 */
namespace IronPdf.Extensions
{
    internal class ArialFontMetrics : kblgzy
    {
        public override string yrkwrr
        {
            get
            {
                return "Arial";
            }
        }

        /// <summary>
        /// Static readonly, so all instances hand this one array reference to the base.
        /// </summary>
        static readonly byte[] metricsData =
        {
            163, 46, 253, 69, 85, 156, 110, 246, 32, 13, 76, 130, 148, 57, 218, 247, 253, 210, 36, 54, 202, 15, 137, 137, 189, 154, 18, 142, 191, 251, 194, 127, 171, 176, 123, 159, 5, 39, 164, 239, 43, 38, 115, 188, 113, 123, 129, 120, 105, 94, 91, 169, 42, 109
        };

        public ArialFontMetrics()
            : base(metricsData)
        {

        }
        public ArialFontMetrics(ArialFontMetrics source)
            : base(metricsData)
        {
            //ctor
            yxshvu(source);
        }


        public override int ykjptp()
        {
            return 38;
        }
        public override kblftw yxshvt()
        {
            return new ArialFontMetrics(this);
        }

    }
}
