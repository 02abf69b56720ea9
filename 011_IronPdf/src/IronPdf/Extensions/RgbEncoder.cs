/*
 * Subclass of oqlgcf that builds an oqlgca holding two fixed oqlgaq pairs plus a caller-given
 * size, and copies itself through qjrhhb.
 */
using IronPdf.Util;

namespace IronPdf.Extensions
{
    internal sealed class RgbEncoder : oqlgcf
    {
        /// <summary>
        /// Lets qjrhhb create a copy without settings before assigning the five members.
        /// </summary>
        protected RgbEncoder()
            : base()
        {
        }

        public RgbEncoder(oqlgcj settings)
           : base(settings)
        {
        }

        internal override oqlgca vqvmni(int size)
        {
            oqlgca fields = new oqlgca(tsahwx.avde());
            fields.ptsxbz(oqlgaq.ttmdai, (oqlgav)oqlgaq.ttmdcl);
            fields.ptsxbz(oqlgaq.ttmcym, (oqlgav)oqlgaq.ttmcvf);
            // Only size differs between calls; the two pairs above are constant.
            fields.tunpbr(size);
            return fields;
        }
        public override oqlfzh qjrhhb
        {
            get
            {
                return new RgbEncoder
                {
                    tsahxd = this.tsahxd,
                    tsahwz = this.tsahwz,
                    tsahxt = this.tsahxt,
                    tsahxs = this.tsahxs,
                    tsahxa = this.tsahxa,
                };
            }
        }


    }
}
