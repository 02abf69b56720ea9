/*
 * Copies a contiguous run of Node references into a private array and exposes them by position
 * through INodeList.
 */
namespace IronPdf.Extensions
{
	internal sealed class NodeSlice : INodeList
	{
		private readonly Node[] _array;

		private static Node[] Slice(Node[] array, int index, int length)
		{
			var items = new Node[length];
			// For example, index 2 and length 3 copy source elements 2, 3 and 4; a range past the
			// source's end throws.
			for (var i = 0; i < length; i++)
			{
				items[i] = array[index + i];
			}

			return items;
		}

		public NodeSlice(Node[] array, int index, int length)
		{
			_array = Slice(array, index, length);
		}

		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		public Node Current(int i)
		{
			return _array[i];
		}
	}
}
