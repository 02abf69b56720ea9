/*
 * Holds two required ywnekw values and an optional third. yunutq places the first two into slots
 * of a new ywnejf, appends the third only when present, and returns the result wrapped in a
 * ywnelw.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnenh : ywneje
    {
        private ywnekw first;

        private ywnekw second;

        private ywnekw third;

        /// <summary>
        /// Passes null as the third value, so yunutq appends nothing extra.
        /// </summary>
        public ywnenh(ywnekw first, ywnekw second) : this(first, second, (ywnekw)null)
        {
        }

        public ywnenh(ywnekw first, ywnekw second, ywnekw third)
        {
            // Only first and second are checked; third may be null.
            if (first == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57826), ywnjqh.llstbb(2080)));
            }

            if (second == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58166), ywnjqh.llstbb(2511)));
            }

            this.first = first;
            this.second = second;
            this.third = third;
        }

        public override ywnejj yunutq()
        {
            ywneje[] items = new ywneje[ywnjqh.llstbb(6)];
            items[ywnjqh.llstbb(0)] = first;
            items[ywnjqh.llstbb(1)] = second;
            ywnejf array = new ywnejf(items);
            // Skipping a null third keeps null from being passed to ciooyp.
            if (third != null)
            {
                array.ciooyp(new ywneje[1]
                {
                    third
                });
            }

            return new ywnelw(array);
        }
    }
}
