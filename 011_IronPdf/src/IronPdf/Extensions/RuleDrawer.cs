/*
 * Sets up a drawer whose constructors all pass true to the base and then reset the parent's margin
 * to an "Auto" margin that keeps its vertical size. AddToChildElements takes leaf elements, nested
 * drawers or strings, and returns false for anything else.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal sealed class RuleDrawer : DrawerBase
	{
		public RuleDrawer()
			: base(true)
		{
			SetParent();
		}

		public RuleDrawer(int size)
			: base(true, size)
		{
			SetParent();
		}

		public RuleDrawer(bool fillHoldSpace, int verticalGap)
			: base(true, verticalGap)
		{
			IsFillHoldSpace = fillHoldSpace;
			SetParent();
		}

		protected void SetParent()
		{
			var Size = Parent.Margin.Vertical;
			Parent.Margin = RenderVariables.CreateMargin("Auto", Size, 0);
		}

		public override bool AddToChildElements(object o)
		{
			if (o is DrawElementBaseNoChild)
			{
				var e = (DrawElementBaseNoChild)o;
				var attribute = new DrawAttribute(_styleName, Parent.Margin);
				// The index is _childOffset plus the current child count. Each nested drawer
				// lowers the offset by one, so it takes no index: with offset 0, a leaf gets 0, a
				// drawer follows, and the next leaf gets -1 + 2 = 1.
				attribute.Append(IndexFormatter.Format(_childOffset + _children.Count, IsFillHoldSpace));
				attribute.Append(_styleSuffix);
				e.Attribute = attribute;
				e.SetParentElement(_childId, _ownerElement);
				e.Spacing = 3;
				_children.Add(e);
				return true;
			}
			if (o is DrawerBase)
			{
				var e = (DrawerBase)o;
				e.ParentElementID = e.ParentElementID + _childId;
				_childOffset -= 1;
				_children.Add(e);
				return true;
			}
			if (o is string)
			{
				// A string is wrapped as a leaf element and sent back through the leaf branch.
				return AddToChildElements(new DrawElementBaseNoChild((string)o));
			}
			return false;
		}
	}
}
