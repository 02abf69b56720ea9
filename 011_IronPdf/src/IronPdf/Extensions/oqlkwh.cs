/*
 * Supplies one shared oqlkwe object whose overrides each give a fixed answer: empty strings for
 * the text properties, null from the two string lookups, and, for each boolean member, whether the
 * int constant at index 0 of oqlkwl's table is non-zero. The members that compare against another
 * oqlkwe do so by reference, so only this object matches itself.
 */
namespace IronPdf.Extensions
{
    using System.Xml.XPath;

    internal sealed class oqlkwh : oqlkwe
    {
        private static volatile oqlkwh instance;

        /// <summary>
        /// The field is filled on a read that finds it null, and later reads return the stored
        /// object.
        /// </summary>
        public static oqlkwh Instance => instance ?? (instance = new oqlkwh());

        private oqlkwh()
        {
        }

        public override string Name => string.Empty;

        public override string vhclql => string.Empty;

        public override bool vhclqj => oqlkwl.mkhgyn(0) != 0;

        public override bool vhclqk => oqlkwl.mkhgyn(0) != 0;

        public override string vnrqex => string.Empty;

        public override string vnrqey => string.Empty;

        public override bool vnrqez => oqlkwl.mkhgyn(0) != 0;

        public override string vnrqfa => string.Empty;

        /// <summary>
        /// A new oqlkmh is built on every read, so no two callers get the same object.
        /// </summary>
        public override oqlkmt vnrqfb => new oqlkmh();

        /// <summary>
        /// The node type is the int constant at index 31 of oqlkwl's table, cast to XPathNodeType.
        /// </summary>
        public override XPathNodeType vnrqfc => (XPathNodeType)oqlkwl.mkhgyn(31);

        public override string vnrqfd => string.Empty;

        public override string vnrqfe => string.Empty;

        public override string plurpd(string name) => null;

        public override bool plurpe() => oqlkwl.mkhgyn(0) != 0;

        public override bool plurpf(string s) => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmsa(oqlkwe e) => ReferenceEquals(this, e);

        public override bool rbbmsd() => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmse(oqlkwd type) => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmsf(string pragma) => oqlkwl.mkhgyn(0) != 0;

        public override void rbbmsn()
        {
        }

        public override bool rbbmsi() => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmsk(oqlkwd baseline) => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmsl() => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmsm() => oqlkwl.mkhgyn(0) != 0;

        public override bool rbbmrz(oqlkwe value) => ReferenceEquals(this, value);

        public override oqlkvl rbbmsx(oqlkwe other)
        {
            // Gives the constant at index 2 when other is this very object and the constant at
            // index 3 otherwise, each cast to oqlkvl.
            return !ReferenceEquals(this, other) ? (oqlkvl)oqlkwl.mkhgyn(3) : (oqlkvl)oqlkwl.mkhgyn(2);
        }

        public override string wpcenu(string prefix, string uri) => null;

        public override bool yhxses() => oqlkwl.mkhgyn(0) != 0;

        public override bool yhxset() => oqlkwl.mkhgyn(0) != 0;

        public override bool yhxser(string localName, string uri) => oqlkwl.mkhgyn(0) != 0;

        public override oqlkwe rbbmry() => this;
    }
}
