/*
 * Node types: each node has a ushort label and links to a first child and a next sibling, and a
 * cursor pairs a node with its parent.
 */
namespace IronPdf.Extensions
{

    sealed class TrieNode
    {
        internal bool IsSet = false;
        internal ushort Label = new ushort();
        internal TrieNode Child = null;
        internal TrieNode Sibling = null;
    }

    sealed class TrieCursor
    {
        internal TrieNode Current = null;
        internal TrieNode Parent = null;
    }

}
