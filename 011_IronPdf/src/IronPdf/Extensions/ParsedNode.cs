/*
 * Abstract base for parse-tree nodes: Parse builds a tree from non-null text, the Is flags default
 * to false until a subclass overrides one, and Add attaches children.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class ParsedNode
	{
		public static ParsedNode Parse(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(110163), fvedlp.igfdbs(1815)));
			}
			fvduwz parser = new fvduwz();
			return parser.uwsawi(text);
		}

		public virtual bool IsValue
		{
			get
			{
				return false;
			}
		}

		public virtual bool IsList
		{
			get
			{
				return false;
			}
		}

		public virtual bool IsNamed
		{
			get
			{
				return false;
			}
		}

		public bool Formatted { get; set; }

		public abstract void Add(object item);
	}
}
