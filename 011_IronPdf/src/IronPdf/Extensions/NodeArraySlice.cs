/*
 * Exposes a range of a Node array as an INodeSequence; the constructor copies the range once, and
 * Count and GetItem read only that private copy.
 */
namespace IronPdf.Extensions
{
    internal class NodeArraySlice : INodeSequence
    {
        private readonly Node[] items;

        private static Node[] CopyRange(Node[] source, int offset, int length)
        {
            // The result has exactly length slots, so Count equals length; a read past the end of
            // source throws IndexOutOfRangeException.
            Node[] result = new Node[length];
            int index = IntConstants.Get(0);
            while( index < length ) {
                result[index] = source[offset + index];
                index += IntConstants.Get(2);
            }
            return result;
        }

        public NodeArraySlice(Node[] source, int offset, int length)
        {
            items = CopyRange(source, offset, length);
        }

        public virtual int Count
        {
            get {
                return items.Length;
            }
        }

        public virtual Node GetItem(int index)
        {
            return items[index];
        }
    }
}
