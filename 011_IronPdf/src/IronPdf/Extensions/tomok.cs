/*
 * Plain data holders for a doubly linked chain of flagged ushort values.
 */
namespace IronPdf.Extensions
{
	internal sealed class ChainNode
	{
		internal bool Flag;

		internal ushort Value;

		internal ChainNode Previous;

		internal ChainNode Next;
	}

	internal sealed class NodeChain
	{
		internal ChainNode First;

		internal ChainNode Last;
	}
}
