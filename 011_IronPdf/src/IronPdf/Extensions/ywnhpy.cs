/*
 * Wraps a ywnhmx dictionary for writing. It reads an optional float and an optional ywnhqk from
 * tsfgpj, builds a ywnhqm from yfdpjb, and copies tsfgpn. The four static byte arrays are encoded
 * once for all instances.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ywnhpy : ywnhpt
    {
        private static readonly byte[] ldinxj;
        private static readonly byte[] ldinxk;
        private static readonly byte[] ldinxl;
        private static readonly byte[] ldinxm;
        private readonly ywnhqk ldinxn;
        private readonly ywnhqm ldinxo;
        private readonly string ldinxh = string.Empty;
        private readonly float ldinxq;
        private bool ldinxp;

        /// <summary>Initializes internal data.</summary>
        public ywnhpy(ywnhsl state, ywnhmx dictionary) : base(state)
        {
            // With a null dictionary the fields keep their defaults: ldinxq is 0, ldinxn and
            // ldinxo are null, and ldinxh stays empty.
            if (dictionary == null)
            {
                return;
            }

            if (dictionary.tsfgpj != null && dictionary.tsfgpj[ywnjqk.llstbl("", 60393)] != null)
            {
                // The stored value is unboxed directly to float, so a value of any other boxed
                // type throws InvalidCastException.
                ldinxq = (float)dictionary.tsfgpj[ywnjqk.llstbl("", 60393)];
            }

            if (dictionary.tsfgpj != null && dictionary.tsfgpj[ywnjqk.llstbl("", 60517)] != null)
            {
                // Expects an object[] whose entry at ywnjqh.llstbb(0) is a ywnhmt. The ywnhqk is
                // built on ldinxb, which the base constructor has just set.
                ldinxn = new ywnhqk(ldinxb, (ywnhmt)((object[])dictionary.tsfgpj[ywnjqk.llstbl("", 60517)])[
                    ywnjqh.llstbb(0)]);
            }

            // Uses the state argument directly. It is the same object as ldinxb here, so ldinxn
            // and ldinxo start on one state.
            ldinxo = new ywnhqm(state, dictionary.yfdpjb);
            ldinxh = dictionary.tsfgpn;
        }

        public bool qxhonh()
        {
            return ldinxp;
        }

        public override void ykbweb(ywnhsl state)
        {
            base.ykbweb(state);
            // Keeps ldinxo on this object's new state. ldinxn is not updated here.
            ldinxo.ykbweb(ldinxb);
        }

        public void qxhoni(bool value)
        {
            ldinxp = value;
        }

        static ywnhpy()
        {
            ldinxj = ywnhna.osyctr(ywnjqk.llstbl("", 60029));
            ldinxk = ywnhna.osyctr(ywnjqk.llstbl("", 63510));
            ldinxl = ywnhna.osyctr(ywnjqk.llstbl("", 62537));
            ldinxm = ywnhna.osyctr(ywnjqk.llstbl("", 57776));
        }
    }
}
