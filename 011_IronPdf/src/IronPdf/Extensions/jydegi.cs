/*
 * A sealed jydegw whose yoenyn takes a new object from the context's xsiyss through sqgkie, calls
 * sqgkir on it, resets lyrjub and returns itself. wrcens returns the query only when it is
 * non-null and its ysqyff is zero, otherwise null, and ytpmax clones through the private copy
 * constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class jydegi : jydegw
    {
        public jydegi()
        {
        }

        private jydegi( jydegi other ) : base((jydegw) other)
        {
        }

        public override object yoenyn( jydeld context)
        {
            this.lyrjrx = context.xsiyss.sqgkie();
            this.lyrjrx.sqgkir();
            this.lyrjub = jydelg.pobmof(0);
            return this;
        }

        public override jydekz wrcens( jydekz query)
        {
            if (query != null && (int) query.ysqyff == 0)
            {
                return query;
            }
            return null;
        }

        public override jydeld ytpmax() => 
            new jydegi(this);
    }
}
