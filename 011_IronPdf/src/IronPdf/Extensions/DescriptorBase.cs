/*
 * Base for descriptors holding a Kind fixed at construction; Equals accepts the same object or an
 * equal Kind, and subclasses can override it to compare more fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class DescriptorBase : IEquatable<DescriptorBase>
	{
		protected DescriptorBase(ggahui kind)
		{
			this.kind = kind;
		}

		public ggahui Kind => kind;

		public virtual bool Equals(DescriptorBase other)
		{
			if (other == null)
			{
				return false;
			}
			if ((object)this != other)
			{
				return Kind == other.Kind;
			}
			return true;
		}

		private readonly ggahui kind;
	}
}
