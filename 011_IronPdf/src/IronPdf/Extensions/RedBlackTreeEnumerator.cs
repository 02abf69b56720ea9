/*
 * Walks a tree of RedBlackNode in in-order sequence, either forwards or mirrored, using an
 * explicit stack instead of recursion. Reset pushes the root's leftmost or rightmost spine. Each
 * Next then returns the top node and either pushes the spine of that node's other subtree or pops
 * the ancestors whose subtrees are finished. MoveNext wraps Next for foreach use, and Current
 * repeats the last node's key or data.
 */
namespace IronPdf.Extensions;

using System;
using System.Collections;

/// <summary>
/// An inorder traversal iterator for a red-black tree.
/// Returned values will be sorted.
/// </summary>
internal sealed class RedBlackTreeEnumerator : IEnumerator
{

    private readonly bool _isAscending;
    private readonly bool _returnsKeys;
    private object _currentValue;
    private IComparable _currentKey;

    private bool _isInvalid;

    // to store the nodes of the path
    private readonly Stack _stack;

    // Represents the root of the traversed tree
    private RedBlackNode _subtree;
    private RedBlackTreeEnumerator() {
        _isInvalid = mumfwq.eyypbk(1) != 0;
    }

    /// <summary>
    /// <param name="root">Root of the tree</param>
    /// <param name="returnsKeys">Whether keys instead of values are returned</param>
    /// <param name="isAscending">Whether the tree is walked from its smallest key upwards</param>
    /// </summary>
    public RedBlackTreeEnumerator(RedBlackNode root, bool returnsKeys, 
        bool isAscending)
    {
        _isInvalid = mumfwq.eyypbk(1) != 0;
        _stack = new Stack();
        _returnsKeys = returnsKeys;
        _isAscending = isAscending;
        _subtree = root;
        // Seeds the stack with the first spine, so the first MoveNext already has a node to
        // return.
        Reset();
    }

    /// <summary>
    /// Returns this same object, so a foreach over it continues from the current stack position
    /// rather than starting a new walk.
    /// </summary>
    public RedBlackTreeEnumerator GetEnumerator() {
        return this;
    }

    public bool HasNext()
    {
        return _stack.Count > mumfwq.eyypbk(0);
    }

    /// <summary>
    /// Wraps Next so that an empty stack gives a return value instead of the exception Next throws;
    /// both paths also update the flag that Current checks.
    /// </summary>
    public bool MoveNext()
    {
        if (!HasNext())
        {
            _isInvalid = mumfwq.eyypbk(1) != 0;
            return mumfwq.eyypbk(0) != 0;
        }
        Next();
        _isInvalid = mumfwq.eyypbk(0) != 0;
        return mumfwq.eyypbk(1) != 0;
    }

    public object Next()
    {
        var numberOfElements = _stack.Count;

        if (numberOfElements == 0)
        {
            throw new InvalidOperationException(mumfwt.eyypbu("Invalid enumeration", 61781));
        }

        // top of the stack is the current data
        var node = (RedBlackNode) _stack.Peek();
        if (_isAscending)
        {
            // With no right subtree, this node and any ancestors reached from their right side are
            // done, so the loop pops until the top is a node still to be visited. Take root 2 with
            // children 1 and 3, whose own links equal mumdss.lywqlm. Reset pushes 2 and 1. Next
            // pops 1 and stops at 2. The next call pushes 3. The last call pops 3, sees that
            // 2.Right is 3, pops 2 and empties the stack.
            if (node.Right == mumdss.lywqlm)
            {
                var lastNode = (RedBlackNode) _stack.Pop();
                while (HasNext() && ReferenceEquals(((RedBlackNode) _stack.Peek()).Right, lastNode))
                {
                    lastNode = (RedBlackNode) _stack.Pop();
                }
            }
            else
            {
                // The node stays on the stack beneath its right subtree's left spine; the popping
                // loop above removes it once the last node of that subtree is returned.
                for (var child = node.Right; child != mumdss.lywqlm; child = child.Left)
                {
                    _stack.Push(child);
                }
            }
        }
        else
        {
            // Mirror of the ascending case with Left and Right swapped, so the walk runs in
            // reverse in-order sequence.
            if (node.Left == mumdss.lywqlm)
            {
                var lastNode = (RedBlackNode) _stack.Pop();
                while (HasNext() && ReferenceEquals(((RedBlackNode) _stack.Peek()).Left, lastNode))
                {
                    lastNode = (RedBlackNode) _stack.Pop();
                }
            }
            else
            {
                for (var child = node.Left; child != mumdss.lywqlm; child = child.Right)
                {
                    _stack.Push(child);
                }
            }
        }

        // Key and data come from the node captured before any pops, so they belong to the node
        // being returned, not to the new top of the stack.
        CurrentKey = node.Key;
        CurrentValue = node.Data;
        return _returnsKeys ? node.Key : node.Data;
    }

    public void Reset()
    {
        _isInvalid = mumfwq.eyypbk(1) != 0;
        _stack.Clear();

        var node = _subtree;
        if (_isAscending)
        {
            while (node != mumdss.lywqlm)
            {
                _stack.Push(node);
                node = node.Left;
            }
        }
        else
        {
            while (node != mumdss.lywqlm)
            {
                _stack.Push(node);
                node = node.Right;
            }
        }
    }

    public object Current
    {
        get
        {
            if (_isInvalid)
            {
                throw new InvalidOperationException(mumfwt.eyypbu("Invalid enumeration", 57980));
            }

            return _returnsKeys ? CurrentKey : CurrentValue;
        }
    }

    public IComparable CurrentKey
    {
        get { return _currentKey; }
        set { _currentKey = value; }
    }

    public object CurrentValue
    {
        get { return _currentValue; }
        set { _currentValue = value; }
    }
}
