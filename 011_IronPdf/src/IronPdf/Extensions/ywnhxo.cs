namespace IronPdf.Extensions
{
    internal sealed class ywnhxo : ywnhym
    {
        protected ywnhxo() : base() { }
        public ywnhxo(ywnhyq source) : base(source) { }

        /// <summary>
        /// Builds a new ywnhyh from aimfwu.ndtday(), registers two ywnhwx value pairs through
        /// mtnnwk, then applies the requested level with ilsxmd before returning it.
        /// </summary>
        internal override ywnhyh yrejbm(int level)
        {
            var result = new ywnhyh(aimfwu.ndtday());
            result.mtnnwk(ywnhwx.dxkget, ywnhwx.dxkggw);
            result.mtnnwk(ywnhwx.dxkgcx, ywnhwx.dxkfzq);
            result.ilsxmd(level);
            return result;
        }

        public override ywnhvo ysatgx
        {
            get
            {
                // Each get returns a new instance made with the parameterless constructor,
                // carrying over only these five members.
                var copy = new ywnhxo
                {
                    aimfxa = aimfxa,
                    aimfww = aimfww,
                    aimfxq = aimfxq,
                    aimfxp = aimfxp,
                    aimfwx = aimfwx
                };
                return copy;
            }
        }
    }
}
