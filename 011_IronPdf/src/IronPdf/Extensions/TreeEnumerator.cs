using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	Enumerates the elements of a Tree.
    /// </summary>
    internal sealed class TreeEnumerator : IEnumerator
    {
        /// <summary>
        /// Fixed at construction: true walks from smallest key to largest, false from largest to
        /// smallest.
        /// </summary>
        private readonly bool ascending;
        private readonly bool returnKeys;
        private object currentValue;
        private IComparable currentKey;
        /// <summary>
        /// Starts true and is set again by MoveNext and Reset, so Current throws before the first
        /// MoveNext and after the last one.
        /// </summary>
        private Boolean notPositioned;

        /// <summary>
        /// Holds the path of nodes still to visit; the top is always the next node to return, so
        /// HasMoreElements only checks that the stack is not empty.
        /// </summary>
        private readonly Stack stack;
        
        /// <summary>
        /// 	The node the enumeration starts from.
        /// </summary>
        private TreeNode startNode;

        private TreeEnumerator()
        {
            notPositioned = true;
        }


        /// <summary>
        /// A sentinel node passed as the start gives an empty walk, because Reset then pushes
        /// nothing.
        /// </summary>
        public TreeEnumerator(TreeNode node, Boolean returnKeys, Boolean ascending)
        {
            notPositioned = true;

            stack = new Stack();

            this.returnKeys = returnKeys;
            this.ascending = ascending;
            startNode = node;
            // Reset fills the stack, so this must run after startNode and the direction fields are
            // set.
            Reset();
        }

        /// <summary>
        /// 	Returns an enumerator that can iterate through the Tree.
        /// </summary>
        /// <returns>
        /// 	An <see cref="TreeEnumerator">Enumerator</see> for the entire Tree.
        /// </returns>
        public TreeEnumerator GetEnumerator()
        {
            return this;
        }

        public bool HasMoreElements()
        {
            return stack.Count > 0;
        }

        /// <summary>
        /// 	Advance the Enumerator to the next element of the Tree.
        /// </summary>
        /// <returns>
        /// 	<see langword="true" /> if the Enumerator was successfully advanced to the next element;
        /// 	<see langword="false" /> if the Enumerator has passed the end of the Tree.
        /// </returns>
        public bool MoveNext()
        {
            if (HasMoreElements())
            {
                NextElement();
                notPositioned = false;
                return true;
            }

            notPositioned = true;
            return false;
        }

        /// <summary>
        /// 	Set the Enumerator to its initial position, which is before the first element in the Tree.
        /// </summary>
        /// <seealso cref="IEnumerator.Reset" />
        public void Reset()
        {
            // Clearing first lets Reset be called mid-walk without leftover nodes from the
            // previous pass.
            notPositioned = true;

            stack.Clear();

            var node = startNode;

            if (ascending)
            {
                // For ascending order the leftmost path is pushed, so the top of the stack is the
                // smallest key.
                while (node != RedBlackTree.SentinelNode)
                {
                    stack.Push(node);

                    node = node.Left;
                }
            }
            else
            {
                // The mirror case pushes the rightmost path, so the top is the largest key.
                while (node != RedBlackTree.SentinelNode)
                {
                    stack.Push(node);

                    node = node.Right;
                }
            }
        }

        /// <summary>
        /// 	Advances to the next node of the Tree and returns its key or value.
        /// </summary>
        /// <returns>
        /// 	The key or the value of the next <strong>Node</strong> in the Tree.
        /// </returns>
        /// <exception cref="InvalidOperationException">
        /// 	There are no more elements in the Tree.
        /// </exception>
        public object NextElement()
        {
            // NextElement throws when empty, while MoveNext returns false; callers looping
            // directly on NextElement must check HasMoreElements first.
            if (stack.Count == 0)
            {
                throw new InvalidOperationException("Enumeration has either not started or has already finished.");
            }

            // The top node is only read here, and it is the node returned; the stack is changed
            // below to reach its successor before the return.
            var topNode = (TreeNode) stack.Peek();

            if (ascending)
            {
                // With no right subtree, the node is popped together with every ancestor whose
                // right child was just finished, since those were already returned.
                if (topNode.Right == RedBlackTree.SentinelNode)
                {
                    var parentNode = (TreeNode) stack.Pop();
                    while (HasMoreElements() && ((TreeNode) stack.Peek()).Right == parentNode) parentNode = (TreeNode) stack.Pop();
                }
                else
                {
                    // Otherwise the successor is the leftmost node of the right subtree, so that
                    // path goes on the stack above the current node.
                    var subTreeNode = topNode.Right;
                    while (subTreeNode != RedBlackTree.SentinelNode)
                    {
                        stack.Push(subTreeNode);
                        subTreeNode = subTreeNode.Left;
                    }
                }
            }
            else
            {
                // Same steps with Left and Right swapped, which gives the predecessor for
                // descending order.
                if (topNode.Left == RedBlackTree.SentinelNode)
                {
                    var parentNode = (TreeNode) stack.Pop();
                    while (HasMoreElements() && ((TreeNode) stack.Peek()).Left == parentNode) parentNode = (TreeNode) stack.Pop();
                }
                else
                {
                    var subTreeNode = topNode.Left;
                    while (subTreeNode != RedBlackTree.SentinelNode)
                    {
                        stack.Push(subTreeNode);
                        subTreeNode = subTreeNode.Right;
                    }
                }
            }

            // Key and Value both keep the last returned node, so Current can return either without
            // walking again.
            Key = topNode.Key;
            Value = topNode.Data;

            return returnKeys ? (object) topNode.Key : topNode.Data;
        }

        /// <summary>
        /// 	Gets the key or value at the current position in the Collection.
        /// </summary>
        /// <value>
        /// 	The current key or value in the Collection.
        /// </value>
        public object Current {
            get {
                if (notPositioned)
                {
                    throw new InvalidOperationException("Enumeration has either not started or has already finished.");
                }

                return (returnKeys) ? Key : Value;
            }
        }

        public IComparable Key {
            get {
                return currentKey;
            }
            set {
                currentKey = value;
            }
        }

        public object Value {
            get {
                return currentValue;
            }
            set {
                currentValue = value;
            }
        }
    }
}
