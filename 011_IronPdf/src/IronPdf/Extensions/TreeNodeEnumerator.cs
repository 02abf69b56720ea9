/*
 * Walks a tree of TreeNode objects in order with an explicit stack, ascending or descending,
 * yielding each node's Key or its Data. Reset seeds the stack with the path from startNode along
 * left links, or right links when descending. Each NextElement takes the top node, then either
 * pushes the path into its other subtree or pops ancestors that are finished. MoveNext wraps
 * NextElement and sets notPositioned, which Current checks before returning the saved Key or
 * Value.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
  sealed class TreeNodeEnumerator : IEnumerator
  {
    readonly bool ascending;

    readonly bool returnKeys;

    object currentValue;

    IComparable currentKey;

    bool notPositioned;

    readonly Stack stack;

    TreeNode startNode;

    TreeNodeEnumerator()
    {
      notPositioned = ctcrst.rxbajm(1) != 0;
    }

    public TreeNodeEnumerator(TreeNode node, bool keys, bool ascending)
    {
      notPositioned = ctcrst.rxbajm(1) != 0;
      stack = new Stack();
      startNode = node;
      this.ascending = ascending;
      returnKeys = keys;
      Reset();
    }

    public TreeNodeEnumerator GetEnumerator()
    {
      return this;
    }

    public bool HasMoreElements()
    {
      return stack.Count > ctcrst.rxbajm(0);
    }

    public bool MoveNext()
    {
      if (HasMoreElements())
      {
        NextElement();
        notPositioned = ctcrst.rxbajm(0) != 0;
        return ctcrst.rxbajm(1) != 0;
      }

      notPositioned = ctcrst.rxbajm(1) != 0;
      return ctcrst.rxbajm(0) != 0;
    }

    public object NextElement()
    {
      // Called directly on an empty stack this throws; MoveNext avoids that by testing
      // HasMoreElements first.
      if (stack.Count == 0)
      {
        throw new InvalidOperationException(ctcrsw.rxbajm("", 61996));
      }

      // Peek, not Pop: the node stays on the stack under its right subtree and is popped later,
      // when the walk climbs back through it.
      var node = (TreeNode)stack.Peek();
      if (ascending)
      {
        if (node.Right == ctcqmh.jwvihm)
        {
          var popped = (TreeNode)stack.Pop();
          // Each ancestor whose Right is the node just popped was already returned, so it is
          // popped too. Example: root 2 with children 1 and 3; after 2 is returned the stack is
          // [2,3], and returning 3 pops 3 and then 2, leaving it empty.
          while (HasMoreElements() && ((TreeNode)stack.Peek()).Right == popped)
          {
            popped = (TreeNode)stack.Pop();
          }
        }
        else
        {
          for (var child = node.Right; child != ctcqmh.jwvihm; child = child.Left)
          {
            stack.Push(child);
          }
        }
      }
      else
      {
        // Mirror of the ascending branch with Left and Right swapped.
        if (node.Left == ctcqmh.jwvihm)
        {
          var popped = (TreeNode)stack.Pop();
          while (HasMoreElements() && ((TreeNode)stack.Peek()).Left == popped)
          {
            popped = (TreeNode)stack.Pop();
          }
        }
        else
        {
          for (var child = node.Left; child != ctcqmh.jwvihm; child = child.Right)
          {
            stack.Push(child);
          }
        }
      }

      // Saved so Current can return them later, since the stack has already moved past this node.
      Key = node.Key;
      Value = node.Data;
      if (returnKeys)
      {
        return node.Key;
      }

      return node.Data;
    }

    public void Reset()
    {
      // If startNode is ctcqmh.jwvihm nothing is pushed and the first MoveNext returns false.
      notPositioned = ctcrst.rxbajm(1) != 0;
      stack.Clear();
      var node = startNode;
      if (ascending)
      {
        while (node != ctcqmh.jwvihm)
        {
          stack.Push(node);
          node = node.Left;
        }
      }
      else
      {
        while (node != ctcqmh.jwvihm)
        {
          stack.Push(node);
          node = node.Right;
        }
      }
    }

    public object Current
    {
      get
      {
        if (notPositioned)
        {
          throw new InvalidOperationException(ctcrsw.rxbajm("", 62501));
        }

        if (returnKeys)
        {
          return Key;
        }

        return Value;
      }
    }

    public IComparable Key
    {
      get
      {
        return currentKey;
      }

      set
      {
        currentKey = value;
      }
    }

    public object Value
    {
      get
      {
        return currentValue;
      }

      set
      {
        currentValue = value;
      }
    }
  }
}
