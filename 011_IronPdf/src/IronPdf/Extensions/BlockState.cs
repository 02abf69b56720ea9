/*
 * Mutable per-block fields that start at zero or false until callers assign them.
 */
namespace IronPdf.Extensions
{
    internal sealed class BlockState
    {
        public uint Start;
        public uint Size;
        public bool IsStored;
        public uint Remaining;

        public BlockState()
        {

        }
    }
}
