/*
 * Parse-tree node pairing a non-null name with one value, rendered through a writer the same way
 * as ListNode.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NamedNode : ParsedNode
	{
		public string Name { get; set; }

		public object Value { get; set; }

		public NamedNode(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(110174), fvedlp.igfdbs(1816)));
			}
			Name = name;
		}

		public NamedNode(string name, object value) : this(name)
		{
			Value = value;
		}

		public override bool IsNamed
		{
			get
			{
				return true;
			}
		}

		public override void Add(object item)
		{
			// A held ListNode receives the item; any other value is overwritten, so two Adds
			// without a list keep only the second.
			bool holdsList = Value is ListNode;
			if (holdsList)
			{
				((ListNode)Value).Add(item);
				return;
			}
			Value = item;
		}

		public override string ToString()
		{
			fvduwt writer = new fvduwt();
			writer.knkhcf = Formatted;
			writer.htacsn(this);
			string result = writer.ToString();
			return result;
		}
	}
}
