namespace IronPdf.Extensions
{
    internal sealed class seyudd : seyueb
    {

        /// <summary>
        /// Parameterless constructor used by yplybh, which sets the five fields itself after
        /// construction.
        /// </summary>
        protected seyudd() { }

        #region Constructors

        public seyudd(seyuef source) : base(source) { }

        #endregion

        /// <summary>
        /// Builds a fresh seyudw from sfverh.xawtci(), applies two seyucm pairs through gghscn,
        /// then hands value to rrdfrv as the last step.
        /// </summary>
        internal override seyudw pmmbtm(int value) {
            seyudw result = new seyudw(sfverh.xawtci());
            result.gghscn(seyucm.uywyvl, seyucm.uywyxo);
            result.gghscn(seyucm.uywytp, seyucm.uywyqi);
            result.rrdfrv(value);

            return result;
        }

        public override seyubd yplybh {
            get {
                // Returns a new seyudd holding the same five field values as this one, not this
                // instance itself.
                return new seyudd() { sfvern = this.sfvern, sfverj = this.sfverj, sfvesd = this.sfvesd, sfvesc = this.sfvesc, sfverk = this.sfverk };
            }
        }
    } 
}
