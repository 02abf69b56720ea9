/*
 * Represents an lmbvzb node holding two lmbxja operands and an lmbvyu option, with value equality.
 * The shorter constructor passes a fixed default flags value to the full one. The object and
 * lmbvzb overloads of Equals both funnel into the typed overload. That overload compares base
 * state, both operands and the option in turn.
 */
namespace IronPdf.Extensions
{
	using System;
	internal sealed class BinaryNode : lmbvzb, IEquatable<BinaryNode>
	{
		private readonly lmbxja first;
		public lmbxja First => first;
		private readonly lmbxja second;
		public lmbxja Second => second;
		private readonly lmbvyu option;
		public lmbvyu Option => option;
		public BinaryNode(
			lmbxja first,
			lmbxja second,
			lmbvyu option
		) : this(first, second, option, (lmbvyq)lmbyhb.ykscjw(0))
		{
		}
		public BinaryNode(
			lmbxja first,
			lmbxja second,
			lmbvyu option,
			lmbvyq flags
		) :
			base((lmbvyw)lmbyhb.ykscjw(2218), flags)
		{
			this.first = first;
			this.second = second;
			this.option = option;
		}
		public override bool Equals(
			lmbvzb other
		) =>
			other is BinaryNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
		public bool Equals(
			BinaryNode other
		)
		{
			if (other is null)
				return lmbyhb.ykscjw(0) != 0;
			// The reference check settles the same-instance case without comparing any members.
			if ((object)this == (object)other)
				return lmbyhb.ykscjw(1) != 0;
			// Base state is compared before the operands, so nodes that differ there never reach
			// the operand checks.
			if (!base.Equals((lmbvzb)other))
				return lmbyhb.ykscjw(0) != 0;
			// Operands are matched position by position, so (a, b) and (b, a) are not equal unless
			// a equals b.
			if (!First.Equals(other.First))
				return lmbyhb.ykscjw(0) != 0;
			if (!Second.Equals(other.Second))
				return lmbyhb.ykscjw(0) != 0;
			return Option == other.Option;
		}
		public override bool Equals(
			object obj
		) =>
			obj is BinaryNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
		public override int GetHashCode() =>
			lmbvky.blekkc(fmdgiu, First, Second, Option);
	}
}
