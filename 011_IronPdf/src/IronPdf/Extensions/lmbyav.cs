/*
 * An lmbyas node built from a name and an lmbyax document; both Name and ypoufn return
 * ypoufp.ppmoqj. uqhcky produces its copy through ypoufp.uqhclg(pbmnuv), and uqhclb writes pbmnuv
 * through writer.qtbxac.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal class lmbyav
        : lmbyas
    {
        protected internal lmbyav(
    string name,
    lmbyax
    document
    )
            : base(
            name,
            document
            )
        {
        }

        public override string
    Name =>
    ypoufp.ppmoqj;

        public override string
    ypoufn =>
    ypoufp.ppmoqj;

        /// <summary>
        /// The node type is the XmlNodeType cast from lmbyhb.ykscjw(2).
        /// </summary>
        public override XmlNodeType
    ypoufo => (XmlNodeType)lmbyhb.ykscjw(2);

        public override lmbybo
    uqhcky(
        bool
        deep)
    => ypoufp.uqhclg(
        pbmnuv
        );

        public override void
    uqhclb(
        lmbxzd
        writer)
        => writer.qtbxac(
        pbmnuv
        );

        /// <summary>
        /// This override writes nothing to the writer.
        /// </summary>
        public override void
    uqhclc(
        lmbxzd
        writer)
        {
        }
    }
}
