/*
 * Outline derives from lmbtms, builds an lmbtmn node holding two fixed tdputn pairs and the given
 * level, and makes copies of itself that carry five copied fields.
 */
namespace IronPdf.Extensions
{
    internal class Outline : lmbtms
    {
        protected Outline() { }
        public Outline(lmbtmw source) : base(source) { }

        /// <summary>
        /// Each call returns a new node, so callers never share one.
        /// </summary>
        internal override lmbtmn wbojvm(int level)
        {
            lmbtmn node = new lmbtmn(mwmutv.avld());
            node.tdputn(lmbtld.qauqqn, lmbtld.qauqsq);
            node.tdputn(lmbtld.qauqor, lmbtld.qauqlk);
            node.hyhnyz(level);

            return node;
        }

        public override lmbtju xmupax
        {
            get
            {
                // The copy uses the protected parameterless constructor and passes no lmbtmw
                // source to the base.
                return new Outline
                {
                    mwmuub = mwmuub,
                    mwmutx = mwmutx,
                    mwmuur = mwmuur,
                    mwmuuq = mwmuuq,
                    mwmuty = mwmuty,
                };
            }
        }
    }
}
