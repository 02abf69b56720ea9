/*
 * Pairs a QuadIdentifier with a dquwda array and compares pairs by value. The identifiers are
 * compared first with QuadIdentifier.Equals, and only when they match are the arrays passed to
 * dquxjg.aplciu and dquxjg.aplchv.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct IdentifiedItems : IEquatable<IdentifiedItems>
	{
		private readonly QuadIdentifier identifier;

		private readonly dquwda[] items;

		public QuadIdentifier Identifier
		{
			[dquvnd]
			get
			{
				return identifier;
			}
		}

		public dquwda[] Items
		{
			[dquvnd]
			get
			{
				return items;
			}
		}

		public IdentifiedItems(QuadIdentifier identifier, dquwda[] items)
		{
			this.identifier = identifier;
			// Only items is checked here, because the identifier is a struct and cannot be null.
			if (items == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(630899));
			}
			this.items = items;
		}

		public bool Equals(IdentifiedItems other)
		{
			QuadIdentifier ownIdentifier = Identifier;
			if (ownIdentifier.Equals(other.Identifier))
			{
				return dquxjg.aplchv(dquxjg.aplciu(Items), other.Items);
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbil(Identifier, Items);
		}
	}
}
