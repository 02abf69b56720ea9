/*
 * Holds one tree node: a comparable key, an attached data object, a color flag, and links to its
 * parent and its two children. Every member is a plain get/set field with no checks, so whatever
 * code builds the tree must keep these links and the ordering consistent; RedBlackTreeEnumerator
 * only reads Left, Right, Key and Data.
 */
namespace IronPdf.Extensions;
using System;

/// <summary>
/// A single node of tree
/// </summary>
internal sealed class RedBlackNode
{
    public const bool Red = true;
    public const bool Black = false;

    private bool _color;

    private object _data;
    private IComparable _key;

    private RedBlackNode _left;
    private RedBlackNode _parent;

    private RedBlackNode _right;
    public RedBlackNode()
    {
        Color = mumfwq.eyypbk(0) != 0;
    }

    public bool Color
    {
        get { return _color; }
        set { _color = value; }
    }

    public object Data
    {
        get { return _data; }
        set { _data = value; }
    }

    public IComparable Key
    {
        get { return _key; }
        set { _key = value; }
    }

    public RedBlackNode Left
    {
        get { return _left; }
        set { _left = value; }
    }

    public RedBlackNode Parent
    {
        get { return _parent; }
        set { _parent = value; }
    }

    public RedBlackNode Right
    {
        get { return _right; }
        set { _right = value; }
    }
}
