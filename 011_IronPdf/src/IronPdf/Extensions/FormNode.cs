/*
 * A tree node with a type, name, values, attributes, a marked flag, a parent link and ordered
 * children. AddChild sets the child's parent before appending it, and DeepCopy rebuilds a whole
 * subtree through AddChild so every copied child points at its new parent. ToString renders the
 * subtree recursively with four more spaces of indent per level.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal class FormNode
	{
		protected IList children;
		protected int nodeType;
		protected jycwyv values;
		protected FormNode parent;
		protected jycwyv attributes;
		protected string name;
		protected bool marked = false;
		
		public virtual int NodeType
		{
			get
			{
				return nodeType;
			}
		}


		public virtual System.Collections.IEnumerable Children
		{
			get
			{
				return new jycwyt(children);
			}
		}


		public virtual bool Marked
		{
			get
			{
				return marked;
			}
			set
			{
				marked = value;
			}
		}


		public virtual jycwyv Attributes
		{
			get
			{
				return new jycwyu(attributes);
			}
		}


		public virtual string Name
		{
			get
			{
				return name;
			}
		}


		public virtual bool HasChildren
		{
			get
			{
				return children.Count > 0;
			}
		}


		public virtual jycwyv Values
		{
			get
			{
				return new jycwyu(values);
			}
			set
			{
				values = new jycwyu(value);
			}
		}


		public virtual FormNode Parent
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

		
		public FormNode(IList initialChildren, int type, jycwyv nodeValues, FormNode parentNode, jycwyv nodeAttributes, string nodeName, bool isMarked)
		{
			if (initialChildren == null)
			{
				// A null list gives an empty child list, so HasChildren and the child loops never
				// see null.
				children = jycwwv.auen();
			}
			else
			{
				children = jycwwv.ovthok(initialChildren);
			}
			nodeType = type;
			// Values and attributes are stored as passed; the Values and Attributes getters wrap
			// them in a new jycwyu.
			values = nodeValues;
			parent = parentNode;
			attributes = nodeAttributes;
			name = nodeName;
			marked = isMarked;
		}


		/// Registers given object as a child of 'this'
		public virtual void AddChild(FormNode child)
		{
			// Parent is set first; RemoveChild only takes the node out of the list and leaves its
			// Parent unchanged.
			child.Parent = this;
			children.Add(child);
		}


		/// Removes given object from the children of 'this'
		public virtual void RemoveChild(FormNode child)
		{
			children.Remove(child);
		}


		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Each child is rendered with indent plus four spaces, so a grandchild starts eight spaces
		/// further in than its grandparent.
		/// </summary>
		public virtual string ToString(string indent)
		{
			var builder = new StringBuilder();
			builder.Append(indent);
			builder.Append(name);
			builder.Append(jycwwv.syuqhh);
			builder.Append("{");
			foreach (FormNode child in children)
			{
				builder.Append(child.ToString(indent + "    "));
			}
			builder.Append(indent);
			builder.Append(jycwwv.syuqhh);
			builder.Append("}");
			builder.Append(jycwwv.syuqhh);
			return builder.ToString();
		}


		/// Create a deep copy of this object by producing a deep copy of
		/// its children as well.
		public virtual object Clone()
		{
			return DeepCopy();
		}


		public virtual FormNode DeepCopy()
		{
			// The copy has a null parent; recursive DeepCopy calls through AddChild link every
			// copied child to its new parent.
			FormNode copy = new FormNode(jycwwv.auen(), nodeType, new jycwyu(values), null, new jycwyu(attributes), name, marked);
			foreach (FormNode child in children)
			{
				copy.AddChild(child.DeepCopy());
			}
			return copy;
		}
	}
}
