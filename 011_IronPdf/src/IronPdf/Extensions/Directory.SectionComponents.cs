/*
 * Holds a mutable tree of named nodes, each with an id, a marked flag, tag and attribute
 * collections, a parent link and an ordered child list. AddChild links parent and child both ways,
 * while RemoveChild only drops the child from the list and leaves its Parent as it was. ToString
 * walks the tree depth first, indenting each level further. DeepCopy rebuilds the whole subtree
 * recursively, with the new root detached from any parent.
 */
using System.Text;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class HierarchyNode
	{
		protected System.Collections.IList children;

		protected int id;

		protected newxij tags;

		protected HierarchyNode parent;

		protected newxij attributes;

		protected string name;

		protected bool marked;

		public virtual int Id
		{
			get
			{
				return id;
			}
		}

		public virtual System.Collections.IEnumerable Children
		{
			get
			{
				// Returns a new newxih built from the list, not the list field itself.
				return new newxih(children);
			}
		}

		public virtual bool IsMarked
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

		public virtual newxij Attributes
		{
			get
			{
				return new newxii(attributes);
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
				return (uint)children.Count > (uint)nexayw.uugero(0);
			}
		}

		public virtual newxij Tags
		{
			get
			{
				return new newxii(tags);
			}
			set
			{
				// The setter wraps the incoming value in a new newxii, whereas the constructor
				// stores tags and attributes exactly as passed.
				tags = new newxii(value);
			}
		}

		public virtual HierarchyNode Parent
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

		public HierarchyNode(System.Collections.IList childNodes, int nodeId, newxij nodeTags, HierarchyNode parentNode, newxij nodeAttributes, string nodeName, bool isMarked)
		{
			// A null child list is replaced by a fresh one from newxgj.xhr, so children is never
			// null after construction and AddChild can always append.
			if (childNodes == null)
			{
				children = newxgj.xhr();
			}
			else
			{
				children = newxgj.uexdez(childNodes);
			}
			id = nodeId;
			name = nodeName;
			tags = nodeTags;
			marked = isMarked;
			parent = parentNode;
			attributes = nodeAttributes;
		}

		public virtual void AddChild(HierarchyNode child)
		{
			child.Parent = this;
			children.Add(child);
		}

		public virtual void RemoveChild(HierarchyNode child)
		{
			children.Remove(child);
		}

		public override string ToString()
		{
			return ToString("");
		}

		public virtual string ToString(string indent)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(indent);
			stringBuilder.Append(name);
			stringBuilder.Append(nexayx.ecopfq("", 59149));
			stringBuilder.Append(newxgj.ihblix);
			foreach (HierarchyNode child in children)
			{
				// Each level of recursion lengthens the indent by the same fixed string, so
				// nesting depth shows as indentation, and every node's block ends with its own
				// closing line.
				stringBuilder.Append(child.ToString(indent + nexayx.ecopfq("", 57495)));
			}
			stringBuilder.Append(indent);
			stringBuilder.Append(nexayx.ecopfq("", 59802));
			stringBuilder.Append(newxgj.ihblix);
			return stringBuilder.ToString();
		}

		public virtual object Clone()
		{
			return DeepCopy();
		}

		public virtual HierarchyNode DeepCopy()
		{
			// The copy starts with a null parent, an empty child list and new tag and attribute
			// wrappers; each child is then deep-copied and attached below, so the copy holds no
			// node objects from the source tree.
			HierarchyNode copy = new HierarchyNode(newxgj.xhr(), id, new newxii(tags), null, new newxii(attributes), name, marked);
			foreach (HierarchyNode child in children)
			{
				HierarchyNode childCopy = child.DeepCopy();
				childCopy.Parent = copy;
				copy.AddChild(childCopy);
			}
			return copy;
		}
	}
}
