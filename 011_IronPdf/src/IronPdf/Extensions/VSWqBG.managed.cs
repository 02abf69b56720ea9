/*
 * Builds a vswqbh by copying the data array and offset from the vswqbi held in qbuqia; the
 * constructor passes its three arguments to the base class.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswqbg : vswpxz
    {
        public vswqbg(vswpxx auda, vswqbi audb, vswppf audc) : base(auda, audb, audc)
        {
        }

        internal override vswpyc hsegnh()
        {
            return new vswqbh() { vyddjv = ((vswqbi)this.qbuqia).byvdxt, vyddjw = ((vswqbi)this.qbuqia).byvdxu };
        }
    }
}
