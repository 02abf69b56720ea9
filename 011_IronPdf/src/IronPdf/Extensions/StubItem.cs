/*
 * Builds a tree of named nodes, each with an integer id, an eligibility flag, a parent link and
 * two StubAxis values. Each node keeps its own child list. AddChild links a child back to its new
 * parent, ToString renders a subtree recursively, and CopyTree and Clone make a detached deep
 * copy.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;


namespace IronPdf.Extensions
{
	internal sealed class StubItem
	{
		protected IList m_childList;
		protected int m_oid;
		protected StubAxis m_axis;
		protected StubItem m_parent;
		protected StubAxis m_kidsAxis;
		protected string m_name;
		protected bool m_isEligible;
		public int OID
		{
			get { return m_oid; }
		}
		public IEnumerable Children
		{
			// Callers get a read-only view over the live list, so children change only through
			// AddChild and RemoveChild.
			get { return new ReadOnlyCollection(m_childList); }
		}
		public bool IsEligible
		{
			get { return m_isEligible; }
			set { m_isEligible = value; }
		}
		public StubAxis kidsAxis
		{
			get { return new ROStubAxis(m_kidsAxis); }
		}
		public string Name
		{
			get { return m_name; }
		}
		public bool HasChildren
		{
			get { return m_childList.Count > 0; }
		}
		public StubAxis Axis
		{
			get { return new ROStubAxis(m_axis); }
			// The setter stores a new ROStubAxis wrapper rather than the given value, and the
			// getter wraps again on each read.
			set { m_axis = new ROStubAxis(value); }
		}
		public StubItem Parent
		{
			get { return m_parent; }
			set { m_parent = value; }
		}
		public StubItem(IList children, int oid, StubAxis axis, StubItem parent, StubAxis kidsAxis, string name, bool isEligible)
		{
			// A null list yields an empty one. Otherwise the given list is copied, so later
			// changes to the caller's list do not reach this node.
			if (children == null)
			{
				m_childList = CollectionUtil.CreateList();
			}
			else
			{
				m_childList = CollectionUtil.CopyList((ICollection)children);
			}
			m_oid = oid;
			m_axis = axis;
			m_parent = parent;
			m_kidsAxis = kidsAxis;
			m_name = name;
			m_isEligible = isEligible;
		}
		public void AddChild(StubItem child)
		{
			child.Parent = this;
			m_childList.Add(child);
		}
		public void RemoveChild(StubItem child)
		{
			m_childList.Remove(child);
		}
		public override string ToString()
		{
			return ToString("");
		}
		public string ToString(string indent)
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(indent);
			strBuilder.Append(m_name);
			strBuilder.Append(TempShiftManager.ThU8JJ8U20yjP8(162405));
			strBuilder.Append(CollectionUtil.NewLine);
			{
				// Each child renders its own subtree one indent step deeper, between this node's
				// opening and closing lines.
				IEnumerator enumerator = m_childList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						StubItem child = (StubItem)enumerator.Current;
						strBuilder.Append(child.ToString(indent + TempShiftManager.ThU8JJ8U20yjP8(162436)));
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			strBuilder.Append(indent);
			strBuilder.Append(TempShiftManager.ThU8JJ8U20yjP8(162487));
			strBuilder.Append(CollectionUtil.NewLine);
			return strBuilder.ToString();
		}
		public object Clone()
		{
			return CopyTree();
		}
		public StubItem CopyTree()
		{
			// The copy starts with an empty list and a null parent, so the top of the copied tree
			// is detached. AddChild then sets each copied child's parent.
			StubItem cpy = new StubItem(CollectionUtil.CreateList(), m_oid, new ROStubAxis(m_axis), null, new ROStubAxis(m_kidsAxis), m_name, m_isEligible);
			foreach (StubItem child in m_childList)
			{
				StubItem newChild = child.CopyTree();
				cpy.AddChild(newChild);
				newChild.Parent = cpy;
			}
			return cpy;
		}
	}
}
