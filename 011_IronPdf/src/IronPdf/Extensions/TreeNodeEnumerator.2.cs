/*
 * Walks a TreeNode tree in key order, ascending or descending, using an explicit stack instead of
 * recursion, and yields either keys or data. The stack holds the nodes still to be returned along
 * the current path. Reset seeds the stack, NextElement returns its top and advances it, and
 * MoveNext and Current wrap both in the IEnumerator pattern.
 */
using System.Collections;
namespace IronPdf.Extensions {
    internal class TreeNodeEnumerator : IEnumerator {
        private readonly bool ascending;
        private readonly bool returnKeys;
        private object currentData;
        private System.IComparable currentKey;
        /// <summary>
        /// Set before the first MoveNext and after the walk ends. Current throws while it is true.
        /// </summary>
        private bool beforeOrAfter = true;
        private readonly Stack stack;
        private TreeNode root;
        private TreeNodeEnumerator() { }
        public TreeNodeEnumerator(TreeNode node, bool keys, bool ascending) {
            stack = new Stack();
            root = node;
            this.ascending = ascending;
            // Reset reads only root and ascending, and both are already set at this point.
            Reset();
            returnKeys = keys;
        }
        /// <summary>
        /// Returns this same instance, so a foreach over it uses up this enumerator's position
        /// instead of starting a fresh walk.
        /// </summary>
        public TreeNodeEnumerator GetEnumerator() => this;
        public bool HasMoreElements() => stack.Count > 0;
        public bool MoveNext() {
            if (HasMoreElements()) {
                beforeOrAfter = false;
                NextElement();
                return true;
            }
            beforeOrAfter = true;
            return false;
        }
        public object NextElement() {
            if (stack.Count == 0) throw new System.InvalidOperationException(lmbyha.ykscjw(239884));
            // The top of the stack is always the next node in order. It is peeked rather than
            // popped because a node with a following subtree must stay on the stack until that
            // subtree is finished.
            TreeNode node = (TreeNode)stack.Peek();
            if (ascending) {
                // With no right subtree the node is done. Popping then continues through each
                // ancestor whose right child was just popped, because those ancestors were already
                // returned. For example, with root 2 and children 1 and 3, returning 3 pops 3 and
                // then 2, which empties the stack.
                if (node.Right == lmbtap.wqyaur) {
                    var popped = (TreeNode)stack.Pop();
                    while (HasMoreElements() && ((TreeNode)stack.Peek()).Right == popped)
                        popped = (TreeNode)stack.Pop();
                } else for (var child = node.Right; child != lmbtap.wqyaur; child = child.Left)
                        stack.Push(child);
            } else {
                // This mirrors the ascending case with Left and Right swapped.
                if (node.Left == lmbtap.wqyaur) {
                    var popped = (TreeNode)stack.Pop();
                    while (HasMoreElements() && ((TreeNode)stack.Peek()).Left == popped)
                        popped = (TreeNode)stack.Pop();
                } else for (var child = node.Left; child != lmbtap.wqyaur; child = child.Right)
                        stack.Push(child);
            }
            CurrentKey = node.Key;
            CurrentData = node.Data;
            if (returnKeys) return node.Key;
            return node.Data;
        }
        public void Reset() {
            beforeOrAfter = true;
            stack.Clear();
            // Pushes the root and its leftmost spine, or its rightmost spine when descending, so
            // the top of the stack is the smallest or largest key.
            var node = root;
            if (node != lmbtap.wqyaur) {
                if (ascending) {
                    while (node != lmbtap.wqyaur) {
                        stack.Push(node);
                        node = node.Left;
                    }
                } else {
                    while (node != lmbtap.wqyaur) {
                        stack.Push(node);
                        node = node.Right;
                    }
                }
            }
        }
        public object Current {
            get {
                if (beforeOrAfter) throw new System.InvalidOperationException(lmbyha.ykscjw(239898));
                if (returnKeys) return CurrentKey;
                return CurrentData;
            }
        }
        public System.IComparable CurrentKey { get => currentKey; set => currentKey = value; }
        public object CurrentData { get => currentData; set => currentData = value; }
    }
}
