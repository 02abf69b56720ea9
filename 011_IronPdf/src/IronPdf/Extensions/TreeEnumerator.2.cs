namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class TreeEnumerator : IEnumerator
    {
        /// <summary>Whether the nodes are visited in ascending key order.</summary>
        private readonly bool ascending;

        /// <summary>Whether the enumerator returns keys rather than items.</summary>
        private readonly bool returnKeys;

        /// <summary>Item of the current node.</summary>
        private object currentValue;

        /// <summary>Key of the current node.</summary>
        private IComparable currentKey;

        /// <summary>Whether the enumeration is not positioned on a valid node.</summary>
        private bool isOutOfRange = true;

        /// <summary>Stack to keep track of the path.</summary>
        private readonly System.Collections.Stack stack;

        /// <summary>Anchor of the tree the enumerator walks.</summary>
        private TreeNode anchor;

        private TreeEnumerator()
        {
        }

        /// <summary>Configure the enumerator to walk a specific tree.</summary>
        /// <param name="anchor">Anchor of the tree the enumerator will walk.</param>
        /// <param name="returnKey">Whether the enumerator will return nodes' keys.</param>
        /// <param name="ascending">Whether the nodes are visited in ascending key order.</param>
        public TreeEnumerator(TreeNode anchor, bool returnKey, bool ascending)
        {
            stack = new Stack();
            returnKeys = returnKey;
            this.ascending = ascending;
            this.anchor = anchor;
            Reset();
        }

        /// <summary>
        ///   Gets this enumerator.
        ///   Implemented to conform to the ICollection pattern.
        /// </summary>
        public TreeEnumerator GetEnumerator()
        {
            return this;
        }


        /// <summary>
        ///   Determine whether this collection is not empty.
        /// </summary>
        /// <returns>Whether the collection is not empty.</returns>
        public bool HasMoreElements()
        {
            return stack.Count > 0;
        }

        /// <summary>
        ///   Move to the node in the next position in the enumeration.
        /// </summary>
        /// <returns>Whether it is valid to read the current node.</returns>
        public bool MoveNext()
        {
            if (HasMoreElements())
            {
                NextElement();
                isOutOfRange = false;
                return true;
            }
            isOutOfRange = true;
            return false;
        }

        /// <summary>Move the enumerator the next node of the tree inorder
        /// and read its value.</summary>
        /// <remarks>
        ///   <para>If the node at the top of the stack has a child on the
        ///   walking side, that child and its descendants towards the
        ///   opposite side are pushed. Otherwise the stack is popped up
        ///   to the first ancestor that was not reached from that side.
        ///   The node that was at the top of the stack is the one read.</para>
        /// </remarks>
        public object NextElement()
        {
            if (stack.Count == 0) throw new InvalidOperationException(curcin.empldf("", 60080));

            TreeNode last = (TreeNode)stack.Peek();

            if (ascending)
            {
                if (last.Right == curaem.bhfljp)
                {
                    TreeNode popped = (TreeNode)stack.Pop();
                    while (HasMoreElements()
                        && ((TreeNode)stack.Peek()).Right == popped)
                        popped = (TreeNode)stack.Pop();
                }
                else
                {
                    for (TreeNode child = last.Right;
                        child != curaem.bhfljp;
                        child = child.Left)
                        stack.Push(child);
                }
            }

            /* The same thing as above but with left and right reversed. */
            else
            {
                if (last.Left == curaem.bhfljp)
                {
                    TreeNode popped = (TreeNode)stack.Pop();
                    while (HasMoreElements()
                        && ((TreeNode)stack.Peek()).Left == popped)
                        popped = (TreeNode)stack.Pop();
                }
                else
                {
                    for (TreeNode child = last.Left;
                        child != curaem.bhfljp;
                        child = child.Right)
                        stack.Push(child);
                }
            }

            Key = last.Key;
            Value = last.Value;

            /* The key is to be returned. */
            if (returnKeys)
                return last.Key;

            /* The item is to be returned. */
            return last.Value;
        }

        /// <summary>
        ///   Reset the enumeration.
        /// </summary>
        public void Reset()
        {
            isOutOfRange = true;
            stack.Clear();
            TreeNode node = anchor;
            while (node != curaem.bhfljp)
            {
                stack.Push(node);

                if (ascending) node = node.Left;
                else node = node.Right;
            }
        }

        /// <summary>
        ///   Access the current item in the enumeration.
        /// </summary>
        public object Current
        {
            get
            {
                if (isOutOfRange)
                    throw new InvalidOperationException(curcin.empldf("", 57751));

                if (returnKeys) return Key;
                else return Value;
            }
        }

        /// <summary>Gets the current sort key.</summary>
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

        /// <summary>Gets the current item.</summary>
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
