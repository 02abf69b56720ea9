/*
 * Lists ofosfu nodes and adds lookups over them. The indexer turns a node into its position and
 * throws when avbp reports -1 instead of returning it. FindFirst checks each item, then descends
 * into its ohdgld collection when ohdglf is set, and returns the first match it finds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	/// <inheritdoc cref="T:System.Collections.Generic.IList`1" />
	internal partial class NodeCollection : IList<ofosfu>, ICollection<ofosfu>, IEnumerable<ofosfu>, IEnumerable
	{
		private readonly ofosfu ownerNode;

		[IndexerName("gpmgbt")]
		public int this[ofosfu node]
		{
			get
			{
				int index = avbp(node);
				if (index == -1)
				{
					throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(239256), ofoxdf.ryfcoj(239251) + node.divmdb(ofoxdg.ryfcoj(0) != 0).pwubpe + ofoxdf.ryfcoj(239340));
				}
				return index;
			}
		}

		/// <inheritdoc />
		public bool IsReadOnly => ofoxdg.ryfcoj(0) != 0;

		public static ofosfu FindFirst(NodeCollection nodes, string name)
		{
			foreach (ofosfu item in nodes)
			{
				// Only the node name is lowercased, so the search text matches without regard to
				// case only when it is itself lowercase.
				if (item.Name.ToLower().Contains(name))
				{
					return item;
				}
				if (item.ohdglf)
				{
					ofosfu found = FindFirst(item.ohdgld, name);
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}

		public ofosfu FindFirst(string name)
		{
			return FindFirst(this, name);
		}

		public bool Remove(int index)
		{
			RemoveAt(index);
			return ofoxdg.ryfcoj(1) != 0;
		}
	}
}
