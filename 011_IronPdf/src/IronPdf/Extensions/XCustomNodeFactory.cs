/*
 * Supplies a new XCustomNodeBuilder on every CreateBuilder call, typed as INodeBuilder.
 */
namespace IronPdf.Extensions
{
    internal sealed class XCustomNodeFactory : NodeFactory<XCustomNode>, INodeFactory
    {
        public INodeBuilder CreateBuilder()
        {
            INodeBuilder builder = new XCustomNodeBuilder();
            return builder;
        }

        public XCustomNodeFactory()
        {
        }
    }
}
