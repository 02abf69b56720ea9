/*
 * Subclass of mumeev whose ltkkth builds a mumeeq from wfwdbo.wryyxa, adds two mumedg pairs and
 * applies bfsb, and whose vjlowr returns a copy.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumedx : mumeev
    {
        protected mumedx() : base()
        {
        }

        public mumedx(mumeez ajne) : base(ajne)
        {
        }

        internal override mumeeq ltkkth(int bfsb)
        {
            var table = new mumeeq(wfwdbo.wryyxa());
            table.tbnhce(mumedg.jmemrj, mumedg.jmemtm);
            table.tbnhce(mumedg.jmempn, mumedg.jmemmg);
            table.imndit(bfsb);
            return table;
        }

        /// <summary>
        /// Each read builds a new instance through the protected constructor and copies just these
        /// five members.
        /// </summary>
        public override mumebx vjlowr => new mumedx
        {
            wfwdbu = wfwdbu,
            wfwdbq = wfwdbq,
            wfwdck = wfwdck,
            wfwdcj = wfwdcj,
            wfwdbr = wfwdbr
        };
    }
}
