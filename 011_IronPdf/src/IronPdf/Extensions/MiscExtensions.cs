/*
 * Defines an abstract node that subclasses write through a NodeWriter, plus four byte constants.
 */
namespace IronPdf.Extensions
{
    internal abstract class WritableNode : NodeBase
    {
        public abstract void Write(NodeWriter writer);

        /// <summary>
        /// Not virtual, so subclasses cannot override it; it returns null for any context.
        /// </summary>
        public NodeResult Resolve(NodeContext context)
        {
            return null;
        }

    }
    internal abstract class ByteCodes
    {
        public const byte Code0 = 0, Code1 = 1, Code2 = 2, Code3 = 3;
    }
}
