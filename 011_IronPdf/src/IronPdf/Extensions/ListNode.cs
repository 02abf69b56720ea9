/*
 * Parse-tree node holding an ordered list of children; Add appends each item, and ToString hands
 * the node to a writer.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ListNode : ParsedNode
	{
		public List<object> Items { get; set; }

		public ListNode()
		{
			Items = new List<object>();
		}

		public override bool IsList
		{
			get
			{
				return true;
			}
		}

		public override void Add(object item)
		{
			Items.Add(item);
		}

		public override string ToString()
		{
			fvduwt writer = new fvduwt();
			// Formatted is copied onto the writer before rendering so the output follows this
			// node's setting.
			writer.knkhcf = Formatted;
			writer.htacsm(this);
			string result = writer.ToString();
			return result;
		}
	}
}
