using System.Runtime.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class TreeEnumerator: System.Collections.IEnumerator
    {
        private readonly bool ascending;
        private readonly bool returnKeys;
        private object currentValue;
        private System.IComparable currentKey;
        private bool positionInvalid;
        private readonly System.Collections.Stack stack;
        private TreeNode root;
        private TreeEnumerator()
        {
            positionInvalid = esyylg.vnctql(2) != 0;
        }
        
        public TreeEnumerator(TreeNode root, bool keys, bool ascending)
        {
            positionInvalid = esyylg.vnctql(2) != 0;
            stack = new System.Collections.Stack();
            this.root = root;
            this.ascending = ascending;
            returnKeys = keys;
            Reset();
        }
        
        public TreeEnumerator GetEnumerator()
        {
            return this;
        }
        
        public bool HasMoreElements()
        {
            return stack.Count > esyylg.vnctql(0);
        }
        
        public bool MoveNext()
        {
            if (!HasMoreElements())
            {
                positionInvalid = esyylg.vnctql(2) != 0;
                return esyylg.vnctql(0) != 0;
            }
            NextElement();
            positionInvalid = esyylg.vnctql(0) != 0;
            return esyylg.vnctql(2) != 0;
        }
        
        public object NextElement()
        {
            if (stack.Count == 0) throw new System.InvalidOperationException(esyylf.vnctqi(473843));
            TreeNode node = (TreeNode) stack.Peek();
            if (ascending)
            {
                if (System.Object.ReferenceEquals(node.Right, esytez.dmekbb))
                {
                    TreeNode popped = (TreeNode) stack.Pop();
                    while (HasMoreElements() && System.Object.ReferenceEquals(((TreeNode) stack.Peek()).Right, popped))
                    {
                        popped = (TreeNode) stack.Pop();
                    }
                }
                else
                {
                    for (TreeNode child = node.Right; !System.Object.ReferenceEquals(child, esytez.dmekbb); child = child.Left)
                    {
                        stack.Push(child);
                    }
                }
            }
            else
            {
                if (System.Object.ReferenceEquals(node.Left, esytez.dmekbb))
                {
                    TreeNode popped = (TreeNode) stack.Pop();
                    while (HasMoreElements() && System.Object.ReferenceEquals(((TreeNode) stack.Peek()).Left, popped))
                    {
                        popped = (TreeNode) stack.Pop();
                    }
                }
                else
                {
                    for (TreeNode child = node.Left; !System.Object.ReferenceEquals(child, esytez.dmekbb); child = child.Right)
                    {
                        stack.Push(child);
                    }
                }
            }
            Key = node.Key;
            Value = node.Data;
            return returnKeys ? (object) node.Key : node.Data;
        }
        
        public void Reset()
        {
            positionInvalid = esyylg.vnctql(2) != 0;
            stack.Clear();
            TreeNode node = root;
            if (ascending)
            {
                while (!System.Object.ReferenceEquals(node, esytez.dmekbb))
                {
                    stack.Push(node);
                    node = node.Left;
                }
            }
            else
            {
                while (!System.Object.ReferenceEquals(node, esytez.dmekbb))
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
                if (positionInvalid)
                    throw new System.InvalidOperationException(esyylf.vnctqi(473837));
                return returnKeys ? (object) Key : Value;
            }
        }
        
        public System.IComparable Key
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
