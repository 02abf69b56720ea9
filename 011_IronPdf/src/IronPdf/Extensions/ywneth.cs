/*
 * Wraps a ywngog, built either from an existing ywngkk or from an identifier plus one or more
 * values, and exposes its identifier, a copy of its values, and its yybwnp result.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywneth : ywngkk
    {
        private readonly ywngog inner;

        internal ywneth(ywngkk source)
        {
            // Builds the wrapped entry through the static ywngog.xdgpyg.
            this.inner = ywngog.xdgpyg(source);
        }

        public ywneth(string identifier, ywngkk value)
        {
            this.inner = new ywngog(new ywngmj(identifier), new ywngmr(value));
        }

        public ywneth(string identifier, ywngkl values)
        {
            this.inner = new ywngog(new ywngmj(identifier), new ywngmr(values));
        }

        /// <summary>
        /// Gets the identifier of the wrapped entry.
        /// </summary>
        public string ugkyou
        {
            get
            {
                return inner.ykqnff.giuijp;
            }
        }

        /// <summary>
        /// Returns a copy of the values of the wrapped entry.
        /// </summary>
        /// <returns></returns>
        public ywngkk[] lxxmps()
        {
            var array = inner.ykqnfg;
            // Sized from wpxupw, so the loop copies indexes 0 to wpxupw minus one; assigning into
            // the returned array does not change the wrapped entry.
            var values = new ywngkk[array.wpxupw];
            int i = 0;
            while (i != array.wpxupw)
            {
                values[i] = array[i];
                ++i;
            }
            return values;
        }

        public override ywngkp yybwnp()
        {
            // Delegates entirely to the wrapped entry.
            return this.inner.yybwnp();
        }
    }
}
