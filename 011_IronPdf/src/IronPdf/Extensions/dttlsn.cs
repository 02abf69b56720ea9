/*
 * Builds and manipulates a mutable tree of typed nodes and combines integer bit sets. Each
 * TreeNode owns its own ArrayList of children, holds start and end dttlum tokens, and links upward
 * through Parent. AddChild, DeepClone and ToString recurse over that list. BitFlags wraps one int
 * that Union changes in place, while Intersect and Value hand out new objects.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception type for tree errors; it only carries a message.
    /// </summary>
    internal class TreeException : Exception
    {
        public TreeException(string message) : base(message)
        {
        }
    }

    internal class TreeNode
    {
        protected IList children;
        protected int type;
        protected dttlum startToken;
        protected TreeNode parent;
        protected dttlum endToken;
        protected string text;
        protected bool flag = false;

        public virtual int Type
        {
            get
            {
                return type;
            }
        }

        public virtual IEnumerable Children
        {
            get
            {
                // The wrapper is read-only for callers but sits over the live list, so later
                // AddChild or RemoveChild calls show through it.
                return ArrayList.ReadOnly(children);
            }
        }

        public virtual bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public virtual dttlum EndToken
        {
            get
            {
                // A new dttlun is built around the stored token on every read.
                return new dttlun(endToken);
            }
        }

        public virtual string Text
        {
            get
            {
                return text;
            }
        }

        public virtual bool HasChildren
        {
            get
            {
                return (children.Count == dttmln.egwpxv(0) ? 1 : 0) == dttmln.egwpxv(0);
            }
        }

        public virtual dttlum StartToken
        {
            get
            {
                return new dttlun(startToken);
            }
            set
            {
                // The setter also wraps the incoming value in a new dttlun before storing it.
                startToken = new dttlun(value);
            }
        }

        public virtual TreeNode Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        public TreeNode(IList initialChildren, int nodeType, dttlum nodeStartToken, TreeNode nodeParent, dttlum nodeEndToken, string nodeText, bool nodeFlag)
        {
            // Children go into a fresh ArrayList, so later edits to the caller's list do not reach
            // this node. A null list gives an empty node. The Parent of these initial children is
            // left as it was.
            ArrayList argsArrayList = new ArrayList();
            IList args = initialChildren;
            if (args != null)
            {
                ArrayList target = argsArrayList;
                IList source = initialChildren;
                target.AddRange((System.Collections.ICollection)source);
            }
            children = argsArrayList;
            type = nodeType;
            startToken = nodeStartToken;
            text = nodeText;
            parent = nodeParent;
            flag = nodeFlag;
            endToken = nodeEndToken;
        }

        public virtual void AddChild(TreeNode child)
        {
            // Parent is set before the child is appended, so the child already points back to this
            // node when it joins the list.
            child.Parent = this;
            children.Add(child);
        }

        public virtual void RemoveChild(TreeNode child)
        {
            // ArrayList.Remove drops only the first match and does nothing if the child is absent.
            // The child's Parent is left unchanged.
            children.Remove(child);
        }

        public override string ToString()
        {
            return ToString(string.Empty);
        }

        public virtual string ToString(string indent)
        {
            // Each node writes its text line and then its children two spaces deeper. It ends with
            // a line holding only its indent. For root "a" with child "b" that gives "a", "  b", "
            // ", and an empty line.
            StringBuilder store = new StringBuilder();
            store.Append(indent);
            store.Append(text);
            store.Append('\r');
            store.Append(dttlvs.qtofdm);
            foreach (TreeNode node in children)
            {
                store.Append(node.ToString(indent + "  "));
            }
            store.Append(indent);
            store.Append('\r');
            store.Append(dttlvs.qtofdm);
            return store.ToString();
        }

        public virtual object Clone()
        {
            return DeepClone();
        }

        public virtual TreeNode DeepClone()
        {
            TreeNode copy = default(TreeNode);
            // The copy starts with no parent and new dttlun wrappers, and then clones the subtree
            // recursively.
            TreeNode clone = new TreeNode(new ArrayList(), type, new dttlun(startToken), null, new dttlun(endToken), text, flag);
            foreach (TreeNode node in children)
            {
                copy = node.DeepClone();
                copy.Parent = clone;
                clone.AddChild(copy);
            }
            return clone;
        }
    }

    internal class BitFlags
    {
        internal static readonly BitFlags None = new BitFlags(dttmln.egwpxv(597));
        private int bits;

        internal BitFlags(int initialBits)
        {
            bits = initialBits;
        }

        internal BitFlags() : this(dttmln.egwpxv(0)) { }

        internal void Union(BitFlags other)
        {
            // Changes this instance in place by ORing in the other set's bits.
            bits |= other.Value.rktauf;
        }

        internal bool IsNone
        {
            get
            {
                // Compares bits only against the shared None instance's value.
                return (bits == None.bits);
            }
        }

        internal BitFlags Intersect(BitFlags other)
        {
            // Returns a new object, so neither operand is changed.
            BitFlags clone = new BitFlags();
            clone.Union(new BitFlags(bits & other.Value.rktauf));
            return clone;
        }

        internal bool HasAny(BitFlags other)
        {
            // The XOR is evaluated before the OR, following C# operator precedence.
            return ((bits | other.Value.rktauf ^ bits) == dttmln.egwpxv(0) ? 1 : 0) == dttmln.egwpxv(0);
        }

        public dttkwj Value
        {
            get
            {
                return new dttkwj(bits);
            }
        }
    }
}
