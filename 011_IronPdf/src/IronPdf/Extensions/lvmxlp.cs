/*
 * Defines an lvmxlm subclass whose two name properties share one yjsnxa value, and whose copy and
 * child-insert calls hand iguxsk to other code.
 */
namespace IronPdf.Extensions
{
    internal class lvmxlp : lvmxlm
    {
        protected internal lvmxlp(string prefix, lvmxlr document) : base(prefix, document) { }

        public override string Name { get => yjsnxa.sulupu; }
        public override string yjsnwy { get => yjsnxa.sulupu; }
        public override System.Xml.XmlNodeType yjsnwz { get => (System.Xml.XmlNodeType)lvmxrj.dykfqh(2); }

        /// <summary>
        /// The result ignores deep.
        /// </summary>
        public override lvmxmh xxodbd(bool deep) => yjsnxa.lxqupi(iguxsk);
        public override void xxodbe(lvmxkd newChild) => newChild.xgmyaf(iguxsk);
        /// <summary>
        /// Removing a child does nothing here.
        /// </summary>
        public override void xxodbf(lvmxkd oldChild) { }
    }
}
