/*
 * Holds one node of a binary tree: a boolean color whose meaning comes from the Red (true) and
 * Black (false) constants, a comparable key, a data payload, and links to left child, right child
 * and parent. The properties carry no checks, so keeping the links consistent and the keys ordered
 * falls to the code that builds the tree.
 */
using System;

namespace IronPdf.Extensions
{
  internal
  sealed
  class TreeNode
  {
    public
    bool
    Color
    {
      get
      {
        return
        color;
      }

      set
      {
        color = value;
      }
    }

    public
    object
    Data
    {
      get
      {
        return
        data;
      }

      set
      {
        data = value;
      }
    }

    public
    IComparable
    Key
    {
      get
      {
        return
        key;
      }

      set
      {
        key = value;
      }
    }

    public
    TreeNode
    Left
    {
      get
      {
        return
        left;
      }

      set
      {
        left = value;
      }
    }

    public
    TreeNode
    Parent
    {
      get
      {
        return
        parent;
      }

      set
      {
        parent = value;
      }
    }

    public
    TreeNode
    Right
    {
      get
      {
        return
        right;
      }

      set
      {
        right = value;
      }
    }

    public
    const
    bool
    Red = true;

    public
    const
    bool
    Black = false;
    public
    TreeNode
    (
    )
    {
      // Color starts from a computed value rather than a literal; code reading it should compare
      // against Red or Black.
      Color = ctcrst
      .
      rxbajm
      (
      0
      )
      !=
      0
      ;
    }

    bool
    color
    ;

    object
    data
    ;

    IComparable
    key
    ;

    TreeNode
    left
    ;

    TreeNode
    parent
    ;

    TreeNode
    right
    ;
  }
}
