/*
 * Argument description whose type is always NodeSet and which is Mandatory.
 */
namespace IronPdf.Extensions
{
    internal class NodeSetArgument : jydegj
    {
        public override jydekv vqdvgs => jydekv.NodeSet;


        public override akpqqb vqdvgr => akpqqb.Mandatory;
    }
}
