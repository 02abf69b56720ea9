/*
 * Walks a tree of RedBlackNode in key order without recursion, keeping on a Stack the nodes whose
 * own turn or whose right subtree (left subtree when descending) is still pending. Reset seeds the
 * stack with the path to the first node. ExtractNextNode returns the node on top and then advances
 * the stack, and MoveNext guards that call and records whether Current may be read. Each step
 * yields either the node's key or its data, chosen by returnKeys, and also stores both in Key and
 * Value.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "NotResolvedInText")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "ConvertPropertyToExpressionBody")]
    internal sealed class RedBlackEnumerator : IEnumerator
    {
        private readonly bool ascending;
        private readonly bool returnKeys;
        private object currentValue;
        private IComparable currentKey;
        /// <summary>
        /// True before the first MoveNext and after iteration ends; Current throws while it is set.
        /// </summary>
        private bool notPositioned = true;
        private readonly Stack            stack;
        private          RedBlackNode root;

        private RedBlackEnumerator()
        {
        }

        public RedBlackEnumerator(RedBlackNode  node, bool keys, bool ascendingOrder)
        {
            root = node;
            returnKeys = keys;
            ascending = ascendingOrder;

            stack = new Stack();

            // Seeding the stack here lets MoveNext work without an explicit Reset call.
            Reset();
        }

        /// <summary>
        ///     Return this enumerator so it can be used with foreach
        /// </summary>
        /// <returns></returns>
        public RedBlackEnumerator GetEnumerator()
        {
            return this;
        }

        public bool HasMoreNodesWaitingOnStack()
        {
            return stack.Count > 0;
        }

        public bool MoveNext()
        {
            // An empty stack means every node has been produced, or the tree was empty, so the
            // enumerator returns to the unpositioned state.
            if (!HasMoreNodesWaitingOnStack())
            {
                notPositioned = true;
                return false;
            }

            ExtractNextNode();

            notPositioned = false;
            return true;
        }

        public object ExtractNextNode()
        {
            int n = stack.Count;

            if (n == 0)
                throw new InvalidOperationException("");

            // The top of the stack is the node to return; the branches below only prepare the
            // stack for the following call.
            RedBlackNode node = (RedBlackNode)stack.Peek();

            // Ascending, for a root 2 with children 1 and 3: Reset leaves [2,1]; returning 1 pops
            // it and stops at 2 since 2.Right is not 1; returning 2 pushes 3; returning 3 pops 3,
            // then pops 2 because its right child was just popped, emptying the stack.
            if (ascending)
                if (node.Right == vswomh.edglxe)
                {
                    RedBlackNode poppedObj = (RedBlackNode)stack.Pop();

                    // Ancestors reached from their right child have already been returned, so they
                    // are discarded until the top is a node whose left subtree has just finished.
                    while (!(HasMoreNodesWaitingOnStack() == false ||
                             ((RedBlackNode)stack.Peek()).Right != poppedObj))
                        poppedObj = (RedBlackNode)stack.Pop();
                }
                else
                {
                    RedBlackNode leftNode;

                    for (leftNode = node.Right; leftNode != vswomh.edglxe; leftNode = leftNode.Left)
                        stack.Push(leftNode);
                }
            else if (node.Left == vswomh.edglxe)
            {
                RedBlackNode poppedObj = (RedBlackNode)stack.Pop();

                while (!(HasMoreNodesWaitingOnStack() == false ||
                         ((RedBlackNode)stack.Peek()).Left != poppedObj))
                    poppedObj = (RedBlackNode)stack.Pop();
            }
            else
            {
                RedBlackNode rightNode;

                for (rightNode = node.Left; rightNode != vswomh.edglxe; rightNode = rightNode.Right)
                    stack.Push(rightNode);
            }

            Value = node.Data;
            Key = node.Key;

            if (returnKeys)
                return node.Key;

            return node.Data;
        }

        /// <summary>
        ///     Restart the iteration from the first node
        /// </summary>
        public void Reset()
        {
            notPositioned = true;
            stack.Clear();

            // With an empty tree the stack stays empty, so the first MoveNext returns false.
            if (root == vswomh.edglxe)
                return;

            RedBlackNode node = root;

            if (ascending)
            {
                while (node != vswomh.edglxe)
                {
                    stack.Push(node);

                    node = node.Left;
                }
            }
            else
            {
                while (node != vswomh.edglxe)
                {
                    stack.Push(node);

                    node = node.Right;
                }
            }
        }

        /// <summary>
        ///     Return the current node's key or value
        /// </summary>
        public object Current
        {
            get
            {
                if (notPositioned)
                    throw new InvalidOperationException("");

                if (returnKeys)
                    return Key;

                return Value;
            }
        }

        public IComparable Key
        {
            get => currentKey;
            set => currentKey = value;
        }

        public object Value
        {
            get => currentValue;
            set => currentValue = value;
        }
    }
}
